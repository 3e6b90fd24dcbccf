namespace Obtatia.LocalService {
    using System.Runtime.Serialization;
    using System;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Attachment", Namespace="http://schemas.datacontract.org/2004/07/Obtatia.Local")]
    public partial class Attachment : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private byte[] contentField;
        
        private int idField;
        
        private string typeField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] content {
            get {
                return this.contentField;
            }
            set {
                this.contentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TuneRequest", Namespace="http://schemas.datacontract.org/2004/07/Obtatia.Local")]
    public partial class TuneRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int azimuthField;
        
        private int bandwidthField;
        
        private Obtatia.LocalService.TunerConnector connectorField;
        
        private int elevationField;
        
        private int freqField;
        
        private int guardField;
        
        private int halphaField;
        
        private int highOscillatorField;
        
        private int ifecField;
        
        private int ifecRateField;
        
        private int lnbSourceField;
        
        private int lnbSwitchField;
        
        private int lowOscillatorField;
        
        private int lpifecField;
        
        private int lpifecRateField;
        
        private int modulationField;
        
        private int ofecField;
        
        private int ofecRateField;
        
        private int orbitalPositionField;
        
        private bool otherFreqInUseField;
        
        private string pathField;
        
        private int polarisationField;
        
        private int sidField;
        
        private int spectralInversionField;
        
        private int standardField;
        
        private int symbolRateField;
        
        private int transmissionModeField;
        
        private bool westField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int azimuth {
            get {
                return this.azimuthField;
            }
            set {
                this.azimuthField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int bandwidth {
            get {
                return this.bandwidthField;
            }
            set {
                this.bandwidthField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Obtatia.LocalService.TunerConnector connector {
            get {
                return this.connectorField;
            }
            set {
                this.connectorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int elevation {
            get {
                return this.elevationField;
            }
            set {
                this.elevationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int freq {
            get {
                return this.freqField;
            }
            set {
                this.freqField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int guard {
            get {
                return this.guardField;
            }
            set {
                this.guardField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int halpha {
            get {
                return this.halphaField;
            }
            set {
                this.halphaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int highOscillator {
            get {
                return this.highOscillatorField;
            }
            set {
                this.highOscillatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ifec {
            get {
                return this.ifecField;
            }
            set {
                this.ifecField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ifecRate {
            get {
                return this.ifecRateField;
            }
            set {
                this.ifecRateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int lnbSource {
            get {
                return this.lnbSourceField;
            }
            set {
                this.lnbSourceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int lnbSwitch {
            get {
                return this.lnbSwitchField;
            }
            set {
                this.lnbSwitchField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int lowOscillator {
            get {
                return this.lowOscillatorField;
            }
            set {
                this.lowOscillatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int lpifec {
            get {
                return this.lpifecField;
            }
            set {
                this.lpifecField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int lpifecRate {
            get {
                return this.lpifecRateField;
            }
            set {
                this.lpifecRateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int modulation {
            get {
                return this.modulationField;
            }
            set {
                this.modulationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ofec {
            get {
                return this.ofecField;
            }
            set {
                this.ofecField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ofecRate {
            get {
                return this.ofecRateField;
            }
            set {
                this.ofecRateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int orbitalPosition {
            get {
                return this.orbitalPositionField;
            }
            set {
                this.orbitalPositionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool otherFreqInUse {
            get {
                return this.otherFreqInUseField;
            }
            set {
                this.otherFreqInUseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int polarisation {
            get {
                return this.polarisationField;
            }
            set {
                this.polarisationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int sid {
            get {
                return this.sidField;
            }
            set {
                this.sidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int spectralInversion {
            get {
                return this.spectralInversionField;
            }
            set {
                this.spectralInversionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int standard {
            get {
                return this.standardField;
            }
            set {
                this.standardField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int symbolRate {
            get {
                return this.symbolRateField;
            }
            set {
                this.symbolRateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int transmissionMode {
            get {
                return this.transmissionModeField;
            }
            set {
                this.transmissionModeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool west {
            get {
                return this.westField;
            }
            set {
                this.westField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TunerConnector", Namespace="http://schemas.datacontract.org/2004/07/Obtatia.Local")]
    public partial class TunerConnector : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int idField;
        
        private string nameField;
        
        private int numField;
        
        private int typeField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int num {
            get {
                return this.numField;
            }
            set {
                this.numField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TunerDevice", Namespace="http://schemas.datacontract.org/2004/07/Obtatia.Local")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(TunerReg))]
    public partial class TunerDevice : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string devicePathField;
        
        private string nameField;
        
        private Obtatia.LocalService.TunerDeviceType typeField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string devicePath {
            get {
                return this.devicePathField;
            }
            set {
                this.devicePathField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Obtatia.LocalService.TunerDeviceType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TunerReg", Namespace="http://schemas.datacontract.org/2004/07/Obtatia.Local")]
    public partial class TunerReg : Obtatia.LocalService.TunerDevice {
        
        private System.Guid idField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TunerStat", Namespace="http://schemas.datacontract.org/2004/07/Obtatia.Local")]
    public partial class TunerStat : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool lockedField;
        
        private int qualityField;
        
        private int strengthField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool locked {
            get {
                return this.lockedField;
            }
            set {
                this.lockedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int quality {
            get {
                return this.qualityField;
            }
            set {
                this.qualityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int strength {
            get {
                return this.strengthField;
            }
            set {
                this.strengthField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TimeshiftFile", Namespace="http://schemas.datacontract.org/2004/07/Obtatia.Local")]
    public partial class TimeshiftFile : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string pathField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MachineReg", Namespace="http://schemas.datacontract.org/2004/07/Obtatia.Local")]
    public partial class MachineReg : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string downloadPathField;
        
        private System.Guid idField;
        
        private string nameField;
        
        private string passwordField;
        
        private bool publishedField;
        
        private string recordingPathField;
        
        private System.TimeSpan timeshiftDurField;
        
        private string timeshiftPathField;
        
        private string usernameField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string downloadPath {
            get {
                return this.downloadPathField;
            }
            set {
                this.downloadPathField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool published {
            get {
                return this.publishedField;
            }
            set {
                this.publishedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string recordingPath {
            get {
                return this.recordingPathField;
            }
            set {
                this.recordingPathField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.TimeSpan timeshiftDur {
            get {
                return this.timeshiftDurField;
            }
            set {
                this.timeshiftDurField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string timeshiftPath {
            get {
                return this.timeshiftPathField;
            }
            set {
                this.timeshiftPathField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserInfo", Namespace="http://schemas.datacontract.org/2004/07/Obtatia.Local")]
    public partial class UserInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string emailField;
        
        private string nameField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ParentalSettings", Namespace="http://schemas.datacontract.org/2004/07/Obtatia.Local")]
    public partial class ParentalSettings : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string pinField;
        
        private int ratingField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string pin {
            get {
                return this.pinField;
            }
            set {
                this.pinField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int rating {
            get {
                return this.ratingField;
            }
            set {
                this.ratingField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AppVersion", Namespace="http://schemas.datacontract.org/2004/07/Obtatia.Local")]
    public partial class AppVersion : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool requiredField;
        
        private string urlField;
        
        private ulong versionField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool required {
            get {
                return this.requiredField;
            }
            set {
                this.requiredField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ulong version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Contact", Namespace="http://schemas.datacontract.org/2004/07/Obtatia.Local")]
    public partial class Contact : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool pendingField;
        
        private string usernameField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool pending {
            get {
                return this.pendingField;
            }
            set {
                this.pendingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string username {
            get {
                return this.usernameField;
            }
            set {
                this.usernameField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FacebookFeed", Namespace="http://schemas.datacontract.org/2004/07/Obtatia.Local")]
    public partial class FacebookFeed : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string idField;
        
        private string nameField;
        
        private string urlField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Station", Namespace="http://schemas.datacontract.org/2004/07/Obtatia.Local")]
    public partial class Station : Obtatia.LocalService.IntKey {
        
        private string nameField;
        
        private string urlField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Message", Namespace="http://schemas.datacontract.org/2004/07/Obtatia.Local")]
    public partial class Message : Obtatia.LocalService.IntKey {
        
        private bool activityField;
        
        private System.DateTime atField;
        
        private Obtatia.LocalService.Attachment[] attachmentsField;
        
        private string bodyField;
        
        private string imageField;
        
        private string senderField;
        
        private string subjectField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool activity {
            get {
                return this.activityField;
            }
            set {
                this.activityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime at {
            get {
                return this.atField;
            }
            set {
                this.atField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Obtatia.LocalService.Attachment[] attachments {
            get {
                return this.attachmentsField;
            }
            set {
                this.attachmentsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string image {
            get {
                return this.imageField;
            }
            set {
                this.imageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sender {
            get {
                return this.senderField;
            }
            set {
                this.senderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string subject {
            get {
                return this.subjectField;
            }
            set {
                this.subjectField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceMessage", Namespace="http://schemas.datacontract.org/2004/07/Obtatia.Local")]
    public partial class ServiceMessage : Obtatia.LocalService.IntKey {
        
        private string messageField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VideoShareCategory", Namespace="http://schemas.datacontract.org/2004/07/Obtatia.Local")]
    public partial class VideoShareCategory : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string idField;
        
        private string nameField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VideoShareItem", Namespace="http://schemas.datacontract.org/2004/07/Obtatia.Local")]
    public partial class VideoShareItem : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string idField;
        
        private string titleField;
        
        private string urlField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WeatherTemperature", Namespace="http://schemas.datacontract.org/2004/07/Obtatia.Local")]
    public partial class WeatherTemperature : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.DateTime atField;
        
        private string dirField;
        
        private int maxField;
        
        private int minField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime at {
            get {
                return this.atField;
            }
            set {
                this.atField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string dir {
            get {
                return this.dirField;
            }
            set {
                this.dirField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int max {
            get {
                return this.maxField;
            }
            set {
                this.maxField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int min {
            get {
                return this.minField;
            }
            set {
                this.minField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CinemaCity", Namespace="http://schemas.datacontract.org/2004/07/Obtatia.Local")]
    public partial class CinemaCity : Obtatia.LocalService.IntKey {
        
        private string nameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CinemaShowtime", Namespace="http://schemas.datacontract.org/2004/07/Obtatia.Local")]
    public partial class CinemaShowtime : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.DateTime atField;
        
        private int cinemaIdField;
        
        private int movieIdField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime at {
            get {
                return this.atField;
            }
            set {
                this.atField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int cinemaId {
            get {
                return this.cinemaIdField;
            }
            set {
                this.cinemaIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int movieId {
            get {
                return this.movieIdField;
            }
            set {
                this.movieIdField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AudioCDInfo", Namespace="http://schemas.datacontract.org/2004/07/Obtatia.Local")]
    public partial class AudioCDInfo : Obtatia.LocalService.IntKey {
        
        private string artistField;
        
        private string titleField;
        
        private string[] tracksField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string artist {
            get {
                return this.artistField;
            }
            set {
                this.artistField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] tracks {
            get {
                return this.tracksField;
            }
            set {
                this.tracksField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProductCategory", Namespace="http://schemas.datacontract.org/2004/07/Obtatia.Local")]
    public partial class ProductCategory : Obtatia.LocalService.IntKey {
        
        private int childrenField;
        
        private string nameField;
        
        private int parentIdField;
        
        private int productPictureIdField;
        
        private int ratingField;
        
        private string typeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int children {
            get {
                return this.childrenField;
            }
            set {
                this.childrenField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int parentId {
            get {
                return this.parentIdField;
            }
            set {
                this.parentIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int productPictureId {
            get {
                return this.productPictureIdField;
            }
            set {
                this.productPictureIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int rating {
            get {
                return this.ratingField;
            }
            set {
                this.ratingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Product", Namespace="http://schemas.datacontract.org/2004/07/Obtatia.Local")]
    public partial class Product : Obtatia.LocalService.IntKey {
        
        private bool buyOnceField;
        
        private string nameField;
        
        private int priceField;
        
        private int purchasesField;
        
        private int ratingField;
        
        private string typeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool buyOnce {
            get {
                return this.buyOnceField;
            }
            set {
                this.buyOnceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int purchases {
            get {
                return this.purchasesField;
            }
            set {
                this.purchasesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int rating {
            get {
                return this.ratingField;
            }
            set {
                this.ratingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProductMedia", Namespace="http://schemas.datacontract.org/2004/07/Obtatia.Local")]
    public partial class ProductMedia : Obtatia.LocalService.IntKey {
        
        private bool alreadyBoughtField;
        
        private int aspectRatioXField;
        
        private int aspectRatioYField;
        
        private string descriptionField;
        
        private int durationField;
        
        private bool hasSampleField;
        
        private int heightField;
        
        private int priceField;
        
        private int productPictureIdField;
        
        private int sizeField;
        
        private string titleField;
        
        private int trackNumberField;
        
        private int widthField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool alreadyBought {
            get {
                return this.alreadyBoughtField;
            }
            set {
                this.alreadyBoughtField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int aspectRatioX {
            get {
                return this.aspectRatioXField;
            }
            set {
                this.aspectRatioXField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int aspectRatioY {
            get {
                return this.aspectRatioYField;
            }
            set {
                this.aspectRatioYField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool hasSample {
            get {
                return this.hasSampleField;
            }
            set {
                this.hasSampleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int productPictureId {
            get {
                return this.productPictureIdField;
            }
            set {
                this.productPictureIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int trackNumber {
            get {
                return this.trackNumberField;
            }
            set {
                this.trackNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProductMediaSearchResult", Namespace="http://schemas.datacontract.org/2004/07/Obtatia.Local")]
    public partial class ProductMediaSearchResult : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int albumIdField;
        
        private string albumNameField;
        
        private int artistIdField;
        
        private string artistNameField;
        
        private int categoryIdField;
        
        private string categoryNameField;
        
        private int genreIdField;
        
        private string genreNameField;
        
        private int trackIdField;
        
        private string trackNameField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int albumId {
            get {
                return this.albumIdField;
            }
            set {
                this.albumIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string albumName {
            get {
                return this.albumNameField;
            }
            set {
                this.albumNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int artistId {
            get {
                return this.artistIdField;
            }
            set {
                this.artistIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string artistName {
            get {
                return this.artistNameField;
            }
            set {
                this.artistNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int categoryId {
            get {
                return this.categoryIdField;
            }
            set {
                this.categoryIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string categoryName {
            get {
                return this.categoryNameField;
            }
            set {
                this.categoryNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int genreId {
            get {
                return this.genreIdField;
            }
            set {
                this.genreIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string genreName {
            get {
                return this.genreNameField;
            }
            set {
                this.genreNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int trackId {
            get {
                return this.trackIdField;
            }
            set {
                this.trackIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string trackName {
            get {
                return this.trackNameField;
            }
            set {
                this.trackNameField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProductMediaSearchResultItem", Namespace="http://schemas.datacontract.org/2004/07/Obtatia.Local")]
    public partial class ProductMediaSearchResultItem : Obtatia.LocalService.IntKey {
        
        private string nameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProductMediaSearchResultPath", Namespace="http://schemas.datacontract.org/2004/07/Obtatia.Local")]
    public partial class ProductMediaSearchResultPath : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private Obtatia.LocalService.ProductMediaSearchResultItem[] categoryField;
        
        private Obtatia.LocalService.ProductMediaSearchResultItem itemField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Obtatia.LocalService.ProductMediaSearchResultItem[] category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Obtatia.LocalService.ProductMediaSearchResultItem item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreditHistory", Namespace="http://schemas.datacontract.org/2004/07/Obtatia.Local")]
    public partial class CreditHistory : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.DateTime atField;
        
        private int deltaField;
        
        private Obtatia.LocalService.Product productField;
        
        private int valueField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime at {
            get {
                return this.atField;
            }
            set {
                this.atField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int delta {
            get {
                return this.deltaField;
            }
            set {
                this.deltaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Obtatia.LocalService.Product product {
            get {
                return this.productField;
            }
            set {
                this.productField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DownloadStatus", Namespace="http://schemas.datacontract.org/2004/07/Obtatia.Local")]
    public partial class DownloadStatus : Obtatia.LocalService.IntKey {
        
        private long doneField;
        
        private string nameField;
        
        private string pathField;
        
        private bool readyField;
        
        private long totalField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long done {
            get {
                return this.doneField;
            }
            set {
                this.doneField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ready {
            get {
                return this.readyField;
            }
            set {
                this.readyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Channel", Namespace="http://schemas.datacontract.org/2004/07/Obtatia.Local")]
    public partial class Channel : Obtatia.LocalService.IntKey {
        
        private bool hasProgramField;
        
        private byte[] logoField;
        
        private string nameField;
        
        private bool radioField;
        
        private int rankField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool hasProgram {
            get {
                return this.hasProgramField;
            }
            set {
                this.hasProgramField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] logo {
            get {
                return this.logoField;
            }
            set {
                this.logoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool radio {
            get {
                return this.radioField;
            }
            set {
                this.radioField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int rank {
            get {
                return this.rankField;
            }
            set {
                this.rankField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Cast", Namespace="http://schemas.datacontract.org/2004/07/Obtatia.Local")]
    public partial class Cast : Obtatia.LocalService.IntKey {
        
        private string movieNameField;
        
        private string nameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string movieName {
            get {
                return this.movieNameField;
            }
            set {
                this.movieNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Program", Namespace="http://schemas.datacontract.org/2004/07/Obtatia.Local")]
    public partial class Program : Obtatia.LocalService.IntKey {
        
        private int channelIdField;
        
        private Obtatia.LocalService.Episode episodeField;
        
        private System.DateTime startField;
        
        private Obtatia.LocalService.RecordingState stateField;
        
        private System.DateTime stopField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int channelId {
            get {
                return this.channelIdField;
            }
            set {
                this.channelIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Obtatia.LocalService.Episode episode {
            get {
                return this.episodeField;
            }
            set {
                this.episodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime start {
            get {
                return this.startField;
            }
            set {
                this.startField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Obtatia.LocalService.RecordingState state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime stop {
            get {
                return this.stopField;
            }
            set {
                this.stopField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Episode", Namespace="http://schemas.datacontract.org/2004/07/Obtatia.Local")]
    public partial class Episode : Obtatia.LocalService.IntKey {
        
        private Obtatia.LocalService.Cast[] actorsField;
        
        private string descField;
        
        private Obtatia.LocalService.Cast[] directorsField;
        
        private int episodeNumberField;
        
        private Obtatia.LocalService.Movie movieField;
        
        private string titleField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Obtatia.LocalService.Cast[] actors {
            get {
                return this.actorsField;
            }
            set {
                this.actorsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string desc {
            get {
                return this.descField;
            }
            set {
                this.descField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Obtatia.LocalService.Cast[] directors {
            get {
                return this.directorsField;
            }
            set {
                this.directorsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int episodeNumber {
            get {
                return this.episodeNumberField;
            }
            set {
                this.episodeNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Obtatia.LocalService.Movie movie {
            get {
                return this.movieField;
            }
            set {
                this.movieField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MovieType", Namespace="http://schemas.datacontract.org/2004/07/Obtatia.Local")]
    public partial class MovieType : Obtatia.LocalService.IntKey {
        
        private string nameLongField;
        
        private string nameShortField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string nameLong {
            get {
                return this.nameLongField;
            }
            set {
                this.nameLongField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string nameShort {
            get {
                return this.nameShortField;
            }
            set {
                this.nameShortField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProgramSearchResult", Namespace="http://schemas.datacontract.org/2004/07/Obtatia.Local")]
    public partial class ProgramSearchResult : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string[] matchesField;
        
        private Obtatia.LocalService.Program programField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] matches {
            get {
                return this.matchesField;
            }
            set {
                this.matchesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Obtatia.LocalService.Program program {
            get {
                return this.programField;
            }
            set {
                this.programField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Recording", Namespace="http://schemas.datacontract.org/2004/07/Obtatia.Local")]
    public partial class Recording : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int channelIdField;
        
        private System.Guid idField;
        
        private string nameField;
        
        private string pathField;
        
        private System.Nullable<int> presetIdField;
        
        private System.Nullable<int> programIdField;
        
        private int ratingField;
        
        private System.DateTime startField;
        
        private int startDelayField;
        
        private Obtatia.LocalService.RecordingState stateField;
        
        private System.Nullable<System.DateTime> stopField;
        
        private int stopDelayField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int channelId {
            get {
                return this.channelIdField;
            }
            set {
                this.channelIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> presetId {
            get {
                return this.presetIdField;
            }
            set {
                this.presetIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> programId {
            get {
                return this.programIdField;
            }
            set {
                this.programIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int rating {
            get {
                return this.ratingField;
            }
            set {
                this.ratingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime start {
            get {
                return this.startField;
            }
            set {
                this.startField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int startDelay {
            get {
                return this.startDelayField;
            }
            set {
                this.startDelayField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Obtatia.LocalService.RecordingState state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> stop {
            get {
                return this.stopField;
            }
            set {
                this.stopField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int stopDelay {
            get {
                return this.stopDelayField;
            }
            set {
                this.stopDelayField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="WishlistRecording", Namespace="http://schemas.datacontract.org/2004/07/Obtatia.Local")]
    public partial class WishlistRecording : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string actorField;
        
        private int channelIdField;
        
        private string descriptionField;
        
        private string directorField;
        
        private System.Guid idField;
        
        private string titleField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string actor {
            get {
                return this.actorField;
            }
            set {
                this.actorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int channelId {
            get {
                return this.channelIdField;
            }
            set {
                this.channelIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string director {
            get {
                return this.directorField;
            }
            set {
                this.directorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
    }
}