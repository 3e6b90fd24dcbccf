namespace Obtatia.LocalService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Obtatia.LocalService.ICallbackService", CallbackContract=typeof(Obtatia.LocalService.ICallbackServiceCallback))]
    public interface ICallbackService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICallbackService/Register", ReplyAction="http://tempuri.org/ICallbackService/RegisterResponse")]
        void Register(long id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ICallbackService/Unregister", ReplyAction="http://tempuri.org/ICallbackService/UnregisterResponse")]
        void Unregister(long id);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public interface ICallbackServiceCallback {
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/ICallbackService/DispatchUserInput")]
        void DispatchUserInput(Obtatia.LocalService.UserInputType type, int param);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public partial class CallbackServiceClient : System.ServiceModel.DuplexClientBase<Obtatia.LocalService.ICallbackService>, Obtatia.LocalService.ICallbackService {
        
        public CallbackServiceClient(System.ServiceModel.InstanceContext callbackInstance, System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, binding, remoteAddress) {
        }
        
        public void Register(long id) {
            base.Channel.Register(id);
        }
        
        public void Unregister(long id) {
            base.Channel.Unregister(id);
        }
    }
}
