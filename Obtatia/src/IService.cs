/*
 * Declares the core of the service: machine and user registration, account and path settings,
 * parental control, version information and going online. The other parts of the IService
 * interface add the guide, recordings, store, tuners and web features.
 */
using System;
using System.ServiceModel;
using Obtatia.Local;

namespace Obtatia
{
    /// <summary>
    /// The back end's service as the front end calls it (Obtatia.LocalService.ServiceClient).
    /// A property's operations are named get_X and set_X on the wire.
    /// </summary>
    [ServiceContract]
    public partial interface IService
    {
        MachineReg Machine { [OperationContract] get; }
        /// <summary>
        /// While this is false, the guide timer skips its run and UpdateGuide fails with "Not
        /// online".
        /// </summary>
        bool IsOnline { [OperationContract] get; }
        string Username { [OperationContract] get; [OperationContract] set; }
        string Password { [OperationContract] get; [OperationContract] set; }
        string Language { [OperationContract] get; [OperationContract] set; }
        string Region { [OperationContract] get; [OperationContract] set; }
        string RecordingPath { [OperationContract] get; [OperationContract] set; }
        string TimeshiftPath { [OperationContract] get; [OperationContract] set; }
        TimeSpan TimeshiftDuration { [OperationContract] get; [OperationContract] set; }
        string DownloadPath { [OperationContract] get; [OperationContract] set; }
        /// <summary>
        /// The setter takes a whole ParentalSettings, so the pin and rating go over together.
        /// </summary>
        ParentalSettings Parental { [OperationContract] get; [OperationContract] set; }
        bool FacebookActivity { [OperationContract] get; [OperationContract] set; }
        AppVersion MostRecentVersion { [OperationContract] get; }
        ulong InstalledVersion { [OperationContract] get; }

        [OperationContract]
        bool GoOnline();

        [OperationContract]
        void RegisterUser(string username, string password, string email);

        [OperationContract]
        bool UserExists(string username);

        [OperationContract]
        bool LoginExists(string username, string password);

        [OperationContract]
        void RegisterMachine(string name, TunerDevice[] dev);

        [OperationContract]
        void SetUserInfo(UserInfo info);

        [OperationContract]
        UserInfo GetUserInfo();

        /// <summary>
        /// Takes the same arguments as ICallback.DispatchUserInput, the one-way call sent to
        /// clients registered through ICallbackService.
        /// </summary>
        [OperationContract]
        void DispatchUserInput(UserInputType type, int param);
    }
}
