using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace UnityEngine {
  /// <summary>
  /// Unity WiiInput class
  /// </summary>
  public sealed class WiiInput
  {
    /// <summary>
    /// Status of the WiiInput functionality
    /// </summary>
    public enum Status
    {
        /// <summary>
        /// Disabled is the zero value, so a Status field left at its default reads as Disabled.
        /// </summary>
        Disabled = 0,
        Enabling = 1,
        Enabled = 2,
        /// <summary>
        /// Setup is numbered after Enabled, so a range check such as status &gt;= Enabled would
        /// count Setup and Disabling as enabled; compare against single values instead.
        /// </summary>
        Setup = 3,
        Disabling = 4
    }

    /// <summary>
    /// Reset Wii Input functionality to initial state
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void Reset();

    /// <summary>
    /// Set parameters related to Wii Remote instant field
    /// </summary>
    /// <param name="chan">The channel of the Wii Remote you want to set</para>
    /// <param name="play_radius">The play radius in millimeters</para>
    /// <param name="sensitivity">The sensitivity from 0.0 to 1.0</para>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void SetPosParam(uint chan, float play_radius, float sensitivity);

    /// <summary>
    /// Set parameters related to Wii Remote horizontal angle of view
    /// </summary>
    /// <param name="chan">The channel of the Wii Remote you want to set</para>
    /// <param name="play_radius">The play radius in degree</para>
    /// <param name="sensitivity">The sensitivity from 0.0 to 1.0</para>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void SetHoriParam(uint chan, float play_radius, float sensitivity);

    /// <summary>
    /// Set parameters related to Wii Remote distance of view
    /// </summary>
    /// <param name="chan">The channel of the Wii Remote you want to set</para>
    /// <param name="play_radius">The play radius in millimeters</para>
    /// <param name="sensitivity">The sensitivity from 0.0 to 1.0</para>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void SetDistParam(uint chan, float play_radius, float sensitivity);

    /// <summary>
    /// Set parameters related to Wii Remote accelerator
    /// </summary>
    /// <param name="chan">The channel of the Wii Remote you want to set</para>
    /// <param name="play_radius">The play radius in grams</para>
    /// <param name="sensitivity">The sensitivity from 0.0 to 1.0</para>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void SetAccParam(uint chan, float play_radius, float sensitivity);

    /// <summary>
    /// Set Wii Remote instant field play mode
    /// </summary>
    /// <param name="chan">The channel of the Wii Remote you want to set</para>
    /// <param name="mode">The play mode</para>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void SetPosPlayMode(uint chan, WiiPlayMode mode);

    /// <summary>
    /// Set Wii Remote horizontal angle of view play mode
    /// </summary>
    /// <param name="chan">The channel of the Wii Remote you want to set</para>
    /// <param name="mode">The play mode</para>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void SetHoriPlayMode(uint chan, WiiPlayMode mode);

    /// <summary>
    /// Set Wii Remote distance of view play mode
    /// </summary>
    /// <param name="chan">The channel of the Wii Remote you want to set</para>
    /// <param name="mode">The play mode</para>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void SetDistPlayMode(uint chan, WiiPlayMode mode);
    
    /// <summary>
    /// Set Wii Remote accelerator play mode
    /// </summary>
    /// <param name="chan">The channel of the Wii Remote you want to set</para>
    /// <param name="mode">The play mode</para>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void SetAccPlayMode(uint chan, WiiPlayMode mode);

    /// <summary>
    /// Set the repeat interval when the Wii Remote button is held
    /// </summary>
    /// <param name="chan">The channel of the Wii Remote you want to set</para>
    /// <param name="delay_sec">The amount of time in second before starting repeat interval</para>
    /// <param name="pulse_sec">The repeat interval in second</para>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void SetBtnRepeat(uint chan, float delay_sec, float pulse_sec);

    /// <summary>
    /// Get the Wii Remote sensor bar height
    /// </summary>
    /// <param name="chan">The channel of the Wii Remote you want to get</param>
    /// <return>The sensor bar height level from 0.0 to 1.0</return>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern float GetSensorHeight(uint chan);

    /// <summary>
    /// Set the Wii Remote sensor bar height
    /// </summary>
    /// <param name="chan">The channel of the Wii Remote you want to set</param>
    /// <param name="level">The sensor bar height level from 0.0 to 1.0</param>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void SetSensorHeight(uint chan, float level);


    /// <summary>
    /// Execute automatic calibration based on current position
    /// </summary>
    /// <param name="chan">The channel of the Wii Remote you want to calibrate</para>
    /// <return>Calibration result</return>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern int CalibrateDPD(uint chan);

    /// <summary>
    /// Enable the Wii Remote instant field function
    /// </summary>
    /// <param name="chan">The channel of the Wii Remote</param>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void EnableDPD(uint chan);

    /// <summary>
    /// Disable the Wii Remote instant field function
    /// </summary>
    /// <param name="chan">The channel of the Wii Remote</param>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void DisableDPD(uint chan);

    /// <summary>
    /// Enable sensor bar detect range aiming mode
    /// </summary>
    /// <param name="chan">The channel of the Wii Remote</param>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void EnableAimingMode(uint chan);

    /// <summary>
    /// Disable sensor bar detect range aiming mode
    /// </summary>
    /// <param name="chan">The channel of the Wii Remote</param>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void DisableAimingMode(uint chan);

    /// <summary>
    /// Return sensor bar detect range aiming mode enabled or not
    /// </summary>
    /// <param name="chan">The channel of the Wii Remote</param>
    /// <return>True if sensor bar detect range aiming mode enabled</return>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern bool IsAimingModeEnabled(uint chan);


    /// <summary>
    /// Set Nunchuck minimum and maximum stick positions
    /// </summary>
    /// <param name="min">The stick minimum position</param>
    /// <param name="max">The stick maximum position</param>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void SetFSStickClamp(byte min, byte max);

    /// <summary>
    /// Enable Nunchuck stick cross clamp
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void EnableStickCrossClamp();

    /// <summary>
    /// Disable Nunchuck stick cross clamp
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void DisableStickCrossClamp();

    /// <summary>
    /// Get Wii Remote sensor bar position
    /// </summary>
    /// <return>Sensor bar position</return>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern WiiSensorBarPosition GetSensorBarPosition();

    /// <summary>
    /// Request update for Wii driver connected device information
    /// </summary>
    /// <param name="chan">The channel of the Wii Remote which managed Wii driver connected device</param>
    /// <return>Request result</return>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern WiiErrorStatus RequestPadInfo(uint chan);

    /// <summary>
    /// Get Wii driver connected device information
    /// </summary>
    /// <param name="chan">The channel of the Wii Remote which managed Wii driver connected device</param>
    /// <return>Wii driver connected device information</return>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern WiiPadInfo GetPadInfo(uint chan);

    /// <summary>
    /// Control Wii Remote rumble motor
    /// </summary>
    /// <param name="chan">The channel of the Wii Remote</param>
    /// <param name="enabled">True if rumbling</param>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void ControlMotor(uint chan, bool enabled);
    
    /// <summary>
    /// Return Wii Remote rumble motor enabled or not
    /// </summary>
    /// <return>True if rumble motor enabled</return>
    extern public static bool motorEnabled {
        // The getter takes no channel argument, so it reports one motor state, not a state for
        // each remote.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [WrapperlessIcall]
        get;
    }

    /// <summary>
    /// Play bit stream on Wii Remote rumble motor
    /// </summary>
    /// <param name="chan">The channel of the Wii Remote</param>
    /// <param name="data">The bit stream array</param>
    /// <param name="bits">The actual bits of the bit stream</param>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void PlayRumbleMotor(uint chan, byte[] data, int bits);
    
    /// <summary>
    /// Stop bit stream playback
    /// </summary>
    /// <param name="chan">The channel of the Wii Remote</param>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void StopRumbleMotorPlayback(uint chan);

    /// <summary>
    /// Return bit stream playback playing or not
    /// </summary>
    /// <param name="chan">The channel of the Wii Remote</param>
    /// <return>True if bit stream playback is playing</return>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern bool IsRumbleMotorPlaybackPlaying(uint chan);

    /// <summary>
    /// Play AudioClip on Wii Remote internal speaker
    /// </summary>
    /// <param name="chan">The channel of the Wii Remote</param>
    /// <param name="audioClip">The AudioClip object</param>
    /// <param name="priority">The priority of the audio playback</param>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void PlayRemoteAudio(uint chan, AudioClip audioClip, int priority);

    /// <summary>
    /// Stop AudioClip playback
    /// </summary>
    /// <param name="chan">The channel of the Wii Remote</param>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void StopRemoteAudio(uint chan);

    /// <summary>
    /// Return AudioClip playback playing or not
    /// </summary>
    /// <param name="chan">The channel of the Wii Remote</param>
    /// <return>True if AudioClip playback is playing</return>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern bool IsRemoteAudioPlaying(uint chan);

    /// <summary>
    /// Set AudioClip playback volume
    /// </summary>
    /// <param name="chan">The channel of the Wii Remote></param>
    /// <param name="volume">The AudioClip volume from 0.0 to 1.0</param>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void SetRemoteAudioVolume(uint chan, float volume);

    /// <summary>
    /// Get AudioClip playback volume
    /// </summary>
    /// <param name="chan">The channel of the Wii Remote</param>
    /// <return>The AudioClip volume from 0.0 to 1.0</return>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern float GetRemoteAudioVolume(uint chan);


    /// <summary>
    /// The native side fills the Vector2 through an out parameter instead of returning the struct
    /// by value.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    private extern static void INTERNAL_get_mouseSensitivity(out Vector2 value);

    /// <summary>
    /// The value is passed by ref only so the native side can read the struct in place; the managed
    /// copy is not changed.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    private extern static void INTERNAL_set_mouseSensitivity(ref Vector2 value);

    /// <summary>
    /// Mouse sensitivity for mouse controller
    /// </summary>
    public static Vector2 mouseSensitivity {
		// A local is declared because an out argument needs a variable to write into.
		get {
               Vector2 value;
               INTERNAL_get_mouseSensitivity(out value);
               return value;
		}
		// The setter's implicit value parameter is passed by ref, so only this call's copy is
		// exposed to the native side.
		set {
               INTERNAL_set_mouseSensitivity(ref value);
		}
    }

    /// <summary>
    /// Mouse controller button index for mouse controller
    /// </summary>
    extern public static int mouseController {
                // The getter and setter are both native calls with no managed storage, so every
                // read goes to the engine.
                [MethodImpl(MethodImplOptions.InternalCall)]
                [WrapperlessIcall]
                get;
                [MethodImpl(MethodImplOptions.InternalCall)]
                [WrapperlessIcall]
                set;
	}

    /// <summary>
    /// Map a mouse button to a Wii Remote button
    /// </summary>
    /// <param name="mouseButton">Mouse button index</param>
    /// <param name="wiiButton">WiiButton enumeration value</param>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void SetMouseButtonMapping(int mouseButton, WiiButton wiiButton);

    /// <summary>
    /// WiiInput status
    /// </summary>
    extern public static Status status {
        // Read-only to script code; status moves through Enabling and Disabling only on the native
        // side.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [WrapperlessIcall]
        get;
    }

    /// <summary>
    /// Disconnect Wii Remote connection
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void Disconnect(uint index);

    /// <summary>
    /// Probe Wii Remote connection for getting device type and pairing
    /// </summary>
    /// <param name="chan">The channel of the Wii Remote you want to query</param>
    /// <param name="type">Output the device type</param>
    /// <return>Probe result</return>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern WiiErrorStatus Probe(uint chan, out WiiDeviceType type);

    /// <summary>
    /// Enable Wii Balance Board receiving
    /// </summary>
    extern public static bool allowWiiBalanceBoard {
                // Both accessors are native calls; the value is not cached in managed code.
                [MethodImpl(MethodImplOptions.InternalCall)]
                [WrapperlessIcall]
                get;
                [MethodImpl(MethodImplOptions.InternalCall)]
                [WrapperlessIcall]
                set;
	}

    /// <summary>
    /// Set Wii Balance Board zero values
    /// </summary>
    /// <param name="average">Array of zero values</param>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void SetBalanceBoardZeroValues(double[] average);

    /// <summary>
    /// Return Wii Balance Board calibrating or not
    /// </summary>
    extern public static bool balanceBoardCalibrating {
        // Read-only; no managed method here starts or ends the calibration this reports.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [WrapperlessIcall]
        get;
    }

    /// <summary>
    /// Return Wii Balance Board raw read error
    /// </summary>
    /// <return>Less than zero if failed to read raw data</return>
    extern public static int wbcReadStatus {
        // Per its own documentation, a value below zero means the last raw read of the board
        // failed.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [WrapperlessIcall]
        get;
    }

    /// <summary>
    /// Control Wii Balance Board command mode
    /// </summary>
    /// <param name="chan">The channel of the Wii Remote which the Wii Balance Board equipped</param>
    /// <param name="command">Command to execute</param>
    /// <return>Control result</return>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern WiiErrorStatus ControlBalanceBoard(uint chan, WiiBalanceCommand command);

    /// <summary>
    /// Enable Wii Remote Motion Plus input
    /// </summary>
    /// <param name="chan">The channel of the Wii Remote which the Wii Motion Plus equipped</param>
    /// <param name="mode">Operation mode</param>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void EnableMotionPlus(uint chan, WiiMotionPlusStatus mode);

    /// <summary>
    /// Disable Wii Remote Motion Plus input
    /// </summary>
    /// <param name="chan">The channel of the Wii Remote which the Wii Motion Plus equipped</param>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void DisableMotionPlus(uint chan);

    /// <summary>
    /// Get Wii Remote Motion Plus status
    /// </summary>
    /// <param name="chan">The channel of the Wii Remote which the Wii Motion Plus equipped</param>
    /// <return>Four types of Motion Plus status</return>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern WiiMotionPlusStatus GetMotionPlusStatus(uint chan);

    /// <summary>
    /// Reset Wii Remote Motion Plus status
    /// </summary>
    /// <param name="chan">The channel of the Wii Remote which the Wii Motion Plus equipped</param>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void ResetMotionPlus(uint chan);

    /// <summary>
    /// Reset Wii Remote Motion Plus orientation
    /// </summary>
    /// <param name="chan">The channel of the Wii Remote which the Wii Motion Plus equipped</param>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void ResetMotionPlusOrientation(uint chan);

    /// <summary>
    /// The Vector3 is passed by ref to the native call; the public wrapper below hides that from
    /// callers.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    private static extern void INTERNAL_CALL_SetMotionPlusAngle(uint chan, ref Vector3 angle);

    /// <summary>
    /// Set Wii Remote Motion Plus angle
    /// </summary>
    /// <param name="chan">The channel of the Wii Remote which the Wii Motion Plus equipped</param>
    /// <param name="angle">The angle</param>
    public static void SetMotionPlusAngle(uint chan, Vector3 angle)
    {
        // angle is the wrapper's own copy of the argument, so passing it by ref leaves the
        // caller's value unchanged.
        INTERNAL_CALL_SetMotionPlusAngle(chan, ref angle);
    }

    /// <summary>
    /// Set Wii Remote Motion Plus orientation
    /// </summary>
    /// <param name="chan">The channel of the Wii Remote which the Wii Motion Plus equipped</param>
    /// <param name="direction">The orientation</param>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void SetMotionPlusDirection(uint chan, WiiMotionPlusDirData direction);

    /// <summary>
    /// Start Wii Remote Motion Plus calibration
    /// </summary>
    /// <param name="chan">The channel of the Wii Remote which the Wii Motion Plus equipped</param>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void StartMotionPlusCalibration(uint chan);

    /// <summary>
    /// Stop Wii Remote Motion Plus calibration
    /// </summary>
    /// <param name="chan">The channel of the Wii Remote which the Wii Motion Plus equipped</param>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void StopMotionPlusCalibration(uint chan);

    /// <summary>
    /// Get Wii Remote Motion Plus calibration progress
    /// </summary>
    /// <param name="chan">The channel of the Wii Remote which the Wii Motion Plus equipped</param>
    /// <return>The calibration progress from 0.0 to 1.0</return>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern float GetMotionPlusCalibrationProgress(uint chan);

    /// <summary>
    /// Set Wii Remote Motion Plus easy mode magnification
    /// </summary>
    /// <param name="chan">The channel of the Wii Remote which the Wii Motion Plus equipped</param>
    /// <param name="magnitude">Magnitude</param>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void SetMotionPlusDirectionMag(uint chan, float magnitude);

    /// <summary>
    /// Enable Wii Remote Motion Plus core parameter ZeroPlayParam
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void EnableMotionPlusZeroPlay(uint chan);

    /// <summary>
    /// Enable Wii Remote Motion Plus core parameter DirReviseParam
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void EnableMotionPlusDirRevise(uint chan);

    /// <summary>
    /// Enable Wii Remote Motion Plus core parameter AccReviseParam
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void EnableMotionPlusAccRevise(uint chan);

    /// <summary>
    /// Enable Wii Remote Motion Plus core parameter DpdReviseParam
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void EnableMotionPlusDpdRevise(uint chan);

    /// <summary>
    /// Disable Wii Remote Motion Plus core parameter ZeroPlayParam
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void DisableMotionPlusZeroPlay(uint chan);

    /// <summary>
    /// Disable Wii Remote Motion Plus core parameter DirReviseParam
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void DisableMotionPlusDirRevise(uint chan);

    /// <summary>
    /// Disable Wii Remote Motion Plus core parameter AccReviseParam
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void DisableMotionPlusAccRevise(uint chan);

    /// <summary>
    /// Disable Wii Remote Motion Plus core parameter DpdReviseParam
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void DisableMotionPlusDpdRevise(uint chan);

    /// <summary>
    /// Query Wii Remote Motion Plus core parameter ZeroPlayParam is enabled
    /// </summary>
    /// <return>Non-zero if ZeroPlayParam is enabled</return>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern float IsEnableMotionPlusZeroPlay(uint chan);

    /// <summary>
    /// Query Wii Remote Motion Plus core parameter ZeroDriftMotion is enabled
    /// </summary>
    /// <return>Non-zero if ZeroDriftMotion is enabled</return>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern float IsEnableMotionPlusZeroDrift(uint chan);

    /// <summary>
    /// Query Wii Remote Motion Plus core parameter DirReviseParam is enabled
    /// </summary>
    /// <return>Non-zero if DirReviseParam is enabled</return>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern float IsEnableMotionPlusDirRevise(uint chan);

    /// <summary>
    /// Query Wii Remote Motion Plus core parameter AccReviseParam is enabled
    /// </summary>
    /// <return>Non-zero if AccReviseParam is enabled</return>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern float IsEnableMotionPlusAccRevise(uint chan);

    /// <summary>
    /// Query Wii Remote Motion Plus core parameter DpdReviseParam is enabled
    /// </summary>
    /// <return>Non-zero if DpdReviseParam is enabled</return>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern float IsEnableMotionPlusDpdRevise(uint chan);

    /// <summary>
    /// Set Wii Remote Motion Plus core parameter ZeroPlayParam
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void SetMotionPlusZeroPlayParam(uint chan, float radius);

    /// <summary>
    /// Set Wii Remote Motion Plus core parameter DirReviseParam
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void SetMotionPlusDirReviseParam(uint chan, float reviseWeight);

    /// <summary>
    /// Set Wii Remote Motion Plus core parameter AccReviseParam
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void SetMotionPlusAccReviseParam(uint chan, float revisePower, float reviseRange);

    /// <summary>
    /// Set Wii Remote Motion Plus core parameter DpdReviseParam
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void SetMotionPlusDpdReviseParam(uint chan, float reviseWeight);

    /// <summary>
    /// Set Wii Remote Motion Plus core parameter DirReviseParam
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void SetMotionPlusDirReviseBase(uint chan, WiiMotionPlusDirData directionBase);

    /// <summary>
    /// Get Wii Remote Motion Plus core parameter ZeroPlayParam
    /// </summary>
    /// <return>Current ZeroPlayParam value</return>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern float GetMotionPlusZeroPlayParam(uint chan);

    /// <summary>
    /// Get Wii Remote Motion Plus core parameter DirReviseParam
    /// </summary>
    /// <return>Current DirReviseParam value</return>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern float GetMotionPlusDirReviseParam(uint chan);

    /// <summary>
    /// Get Wii Remote Motion Plus core parameter currency revisePower and reviseRange
    /// </summary>
    /// <return>Current currency revisePower and reviseRange</return>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern Vector2 GetMotionPlusAccReviseParam(uint chan);

    /// <summary>
    /// Get Wii Remote Motion Plus core parameter DpdReviseParam
    /// </summary>
    /// <return>Current DpdReviseParam value</return>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern float GetMotionPlusDpdReviseParam(uint chan);

    /// <summary>
    /// Reset Wii Remote Motion Plus core parameter ZeroPlayParam
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void InitMotionPlusZeroPlayParam(uint chan);

    /// <summary>
    /// Reset Wii Remote Motion Plus core parameter DirReviseParam
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void InitMotionPlusDirReviseParam(uint chan);

    /// <summary>
    /// Reset Wii Remote Motion Plus core parameter AccReviseParam
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void InitMotionPlusAccReviseParam(uint chan);

    /// <summary>
    /// Reset Wii Remote Motion Plus core parameter DpdReviseParam
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void InitMotionPlusDpdReviseParam(uint chan);

    /// <summary>
    /// Restore Wii Remote Motion Plus core parameters to automatic mode
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void InitMotionPlusZeroDriftMode(uint chan);

    /// <summary>
    /// Switch Wii Remote Motion Plus core parameters to manual mode
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern void SetMotionPlusZeroDriftMode(uint chan, WiiMotionPlusZeroDriftMode mode);

    /// <summary>
    /// Return Wii Remote Motion Plus core parameters mode
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern WiiMotionPlusZeroDriftMode GetMotionPlusZeroDriftMode(uint chan);

    /// <summary>
    /// Same by-ref pattern as the angle call: the native side takes the Vector3 by reference.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    private static extern void INTERNAL_CALL_SetMotionPlusMagnification(uint chan, ref Vector3 pitchYawRoll);

    /// <summary>
    /// Sets one magnification factor for each axis, taken in pitch, yaw and roll order from x, y
    /// and z.
    /// </summary>
    public static void SetMotionPlusMagnification(uint chan, Vector3 pitchYawRoll)
    {
        // pitchYawRoll is a local copy, so the ref argument cannot change the caller's vector.
        INTERNAL_CALL_SetMotionPlusMagnification(chan, ref pitchYawRoll);
    }

    /// <summary>
    /// Check whether the last asynchronous command was finished for Wii Remote
    /// </summary>
    /// <param name="chan">The channel of the Wii Remote you want to query</param>
    /// <return>Non-zero if asynchoronous command was finished</para>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern bool IsAsyncCommandFinished(uint chan);

    /// <summary>
    /// Returns the result of the last asynchronous command for Wii Remote
    /// </summary>
    /// <param name="chan">The channel of the Wii Remote you want to query</param>
    /// <return>Non-ERR_NEXIST value if asynchoronous command was finished</para>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    public static extern WiiErrorStatus GetAsyncCommandResult(uint chan);

    /// <summary>
    /// Get and update the input data for Wii Remote
    /// </summary>
    /// <param name="chan">The channel of the Wii Remote you want to query</param>
    /// <return>The input data of the Wii Remote</para>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    internal static extern WiiRemoteData GetRemoteData(uint chan);

    /// <summary>
    /// Get and update the input data for Wii Nunchuck
    /// </summary>
    /// <param name="chan">The channel of the Wii Remote you want to query</param>
    /// <return>The input data of the Wii Nunchuck</para>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    internal static extern WiiNunchukData GetNunchukData(uint chan);

    /// <summary>
    /// Get and update the input data for Wii Classic Controller
    /// </summary>
    /// <param name="chan">The channel of the Wii Remote you want to query</param>
    /// <return>The input data of the Wii Classic Controller</para>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    internal static extern WiiClassicData GetClassicData(uint chan);

    /// <summary>
    /// Get and update the input data for Wii Balance Board
    /// </summary>
    /// <return>The input data of the Wii Balance Board</para>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    internal static extern WiiBalanceBoardData GetBalanceBoardData();

    /// <summary>
    /// Get and update the input data for Wii Motion Plus
    /// </summary>
    /// <param name="chan">The channel of the Wii Remote you want to query</param>
    /// <return>The input data of the Wii Motion Plus</para>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [WrapperlessIcall]
    internal static extern WiiMotionPlusData GetMotionPlusData(uint chan);

    /// <summary>
    /// Get and update the state of a Wii Remote
    /// </summary>
    /// <param name="chan">The channel of the Wii Remote you want to query</param>
    /// <return>State of the Wii Remote</return>
    public static WiiRemote GetRemote(uint chan)
    {
        // Every call makes a new WiiRemote from freshly fetched data; earlier instances are not
        // updated.
        return new WiiRemote(GetRemoteData(chan));
    }

    public static WiiRemote GetRemote(int chan)
    {
        return GetRemote((uint)chan);
    }

    /// <summary>
    /// Get and update the state of a Wii Nunchuck
    /// </summary>
    /// <param name="chan">The channel of the Wii Remote you want to query</param>
    /// <return>State of the Wii Nunchuck</return>
    public static WiiNunchuk GetNunchuk(uint chan)
    {
        // Builds a new wrapper on each call, so keep the result to compare one frame's state with
        // the next.
        return new WiiNunchuk(GetNunchukData(chan));
    }

    /// <summary>
    /// Get and update the state of a Wii Classic Controller
    /// </summary>
    /// <param name="chan">The channel of the Wii Remote you want to query</param>
    /// <return>State of the Wii Classic Controller</return>
    public static WiiClassic GetClassic(uint chan)
    {
        // Returns a new object on each call, built from data fetched right then for this channel.
        return new WiiClassic(GetClassicData(chan));
    }

    /// <summary>
    /// Get and update the state of the Wii Balance Board
    /// </summary>
    /// <return>State of the Wii Balance Board</return>
    public static WiiBalanceBoard GetBalanceBoard()
    {
        // Takes no channel, because the board data is read without one, unlike the other devices.
        return new WiiBalanceBoard(GetBalanceBoardData());
    }

    /// <summary>
    /// Get and update the state of a Wii Motion Plus
    /// </summary>
    /// <param name="chan">The channel of the Wii Remote you want to query</param>
    /// <return>State of the Wii Motion Plus</return>
    public static WiiMotionPlus GetMotionPlus(uint chan)
    {
        // A new WiiMotionPlus is built on every call, and its data is fetched at that moment.
        return new WiiMotionPlus(GetMotionPlusData(chan));
    }
  }
}
