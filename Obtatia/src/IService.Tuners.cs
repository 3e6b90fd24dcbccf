/*
 * Declares the tuner operations: hardware lists, registered tuners and their presets, the channel
 * scan, live TV through a timeshift file, and instant recording. Tuners are addressed by Guid
 * here, while the ITunerDevices hardware layer names devices by devicePath.
 */
using System;
using System.ServiceModel;
using Obtatia.Local;

namespace Obtatia
{
    /// <summary>
    /// Tuners, presets, scan, live TV and instant recording.
    /// </summary>
    public partial interface IService
    {
        /// <summary>
        /// TunerDevice is the type ITunerDevices.Devices returns and RegisterMachine takes, so
        /// these are hardware devices rather than TunerReg entries.
        /// </summary>
        TunerDevice[] AllTuners { [OperationContract] get; }
        TunerReg[] Tuners { [OperationContract] get; }
        SmartCardDevice[] SmartCards { [OperationContract] get; }

        [OperationContract]
        TunerReg GetTuner(Guid tunerId);

        [OperationContract]
        TunerConnector[] GetTunerConnectors(Guid tunerId);

        [OperationContract]
        TunerStat GetTunerStat(Guid tunerId);

        /// <summary>
        /// A preset row holds Tuner_id, Channel_id and Enabled; GetChannels(tunerId) lists the
        /// channels of those whose Enabled is nonzero.
        /// </summary>
        [OperationContract]
        Preset[] GetPresets(Guid tunerId, bool enabled);

        [OperationContract]
        void SetPresets(Guid tunerId, int[] presetIds);

        [OperationContract]
        Preset GetPreset(int presetId);

        [OperationContract]
        Preset CreatePreset(Guid tunerId);

        [OperationContract]
        void UpdatePreset(Preset preset);

        [OperationContract]
        void UpdatePresets(Preset[] presets);

        [OperationContract]
        void DeletePreset(int presetId);

        [OperationContract]
        void SetPreset(Guid tunerId, int presetId);

        [OperationContract]
        Preset GetCurrentPreset(Guid tunerId);

        [OperationContract]
        int GetCurrentPresetId(Guid tunerId);

        [OperationContract]
        TuneRequestPackage[] GetTuneRequestPackages(Guid tunerId);

        [OperationContract]
        void StartTunerScanByPackage(Guid tunerId, int id);

        /// <summary>
        /// Per ITunerDevices.Scan, each service found becomes a preset carrying its sid, and it is
        /// not stored until saved.
        /// </summary>
        [OperationContract]
        void StartTunerScan(Guid tunerId, TuneRequest[] trs, string provider);

        /// <summary>
        /// StopTunerScan, IsTunerScanDone and GetTunerScanResult take no tuner id, so they cannot
        /// tell one tuner's scan from another's.
        /// </summary>
        [OperationContract]
        void StopTunerScan();

        [OperationContract]
        bool IsTunerScanDone();

        [OperationContract]
        Preset[] GetTunerScanResult();

        [OperationContract]
        void SaveTunerScanResult(Guid tunerId, Preset[] presets, bool append);

        /// <summary>
        /// The returned path is the file an activated tuner writes its timeshift into.
        /// </summary>
        [OperationContract]
        TimeshiftFile Activate(Guid tunerId);

        [OperationContract]
        void Deactivate(Guid tunerId);

        [OperationContract]
        void DeactivateAll();

        [OperationContract]
        void SetPrimaryTuner(Guid tunerId, bool active);

        [OperationContract]
        Guid Record(Guid tunerId);

        [OperationContract]
        Guid IsRecording(Guid tunerId);

        [OperationContract]
        void StopRecording(Guid tunerId);
    }
}
