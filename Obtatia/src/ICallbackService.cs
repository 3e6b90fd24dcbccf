using System.ServiceModel;
using Obtatia.Local;

namespace Obtatia
{
    /// <summary>
    /// Clients register here to receive callbacks (see CallbackService).
    /// </summary>
    [ServiceContract(CallbackContract = typeof(ICallback))]
    public interface ICallbackService
    {
        [OperationContract]
        void Register(long id);

        [OperationContract]
        void Unregister(long id);
    }

    /// <summary>
    /// What CallbackService sends to its registered clients.
    /// </summary>
    public interface ICallback
    {
        [OperationContract(IsOneWay = true)]
        void DispatchUserInput(UserInputType type, int param);
    }
}
