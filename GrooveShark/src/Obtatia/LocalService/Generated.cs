namespace Obtatia.LocalService {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProgramSearchType", Namespace="http://schemas.datacontract.org/2004/07/Obtatia.Local")]
    public enum ProgramSearchType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ByTitle = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ByMovieType = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ByDirector = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ByActor = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ByYear = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RecordingState", Namespace="http://schemas.datacontract.org/2004/07/Obtatia.Local")]
    public enum RecordingState : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = -1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotScheduled = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Scheduled = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InProgress = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Aborted = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Missed = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Finished = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Overlapping = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Prompt = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Deleted = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Warning = 10,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TunerDeviceType", Namespace="http://schemas.datacontract.org/2004/07/Obtatia.Local")]
    public enum TunerDeviceType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DVBF = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DVBC = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DVBT = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DVBS = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Analog = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = -1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserInputType", Namespace="http://schemas.datacontract.org/2004/07/Obtatia.Local")]
    public enum UserInputType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VirtualKey = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VirtualChar = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AppCommand = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RemoteKey = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MouseKey = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MousePosition = 5,
    }
}
namespace Obtatia.UPnP {
    using System.Runtime.InteropServices;
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("204810B8-73B2-11D4-BF42-00B0D0118B56")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IUPnPDeviceProvider {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Start([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrInitString);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Stop();
    }
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("204810B4-73B2-11D4-BF42-00B0D0118B56")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IUPnPEventSink {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        void OnStateChanged([System.Runtime.InteropServices.InAttribute()] uint cChanges, [System.Runtime.InteropServices.InAttribute()] ref int rgdispidChanges);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnStateChangedSafe([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object varsadispidChanges);
    }
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("204810B5-73B2-11D4-BF42-00B0D0118B56")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    public interface IUPnPEventSource {
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Advise([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Obtatia.UPnP.IUPnPEventSink pesSubscriber);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Unadvise([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] Obtatia.UPnP.IUPnPEventSink pesSubscriber);
    }
}
namespace Royal.WebService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void GetMealsCompletedEventHandler(object sender, GetMealsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void GetProgramsCompletedEventHandler(object sender, GetProgramsCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void GetResourcesCompletedEventHandler(object sender, GetResourcesCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void GetUserCompletedEventHandler(object sender, GetUserCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void SaveMealOrderCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "2.0.50727.3038")]
    public delegate void SaveResOrderCompletedEventHandler(object sender, SaveResOrderCompletedEventArgs e);
}
