/*
 * Declares the enumerations shared across the iMS namespace. There are event identifiers for
 * diagnostics, downloads, compensation, signal path, auxiliary, system, tone buffer, VCO, image
 * player and sequence notifications, and setting values such as polarity, DAC reference scale and
 * tone sweep mode. Most members take implicit values counting from zero in declaration order, so
 * inserting or reordering a member shifts the value of every member after it.
 */
namespace iMS {
public enum DiagnosticsEvents {
  AOD_TEMP_UPDATE,
  RFA_TEMP_UPDATE,
  SYN_LOGGED_HOURS,
  AOD_LOGGED_HOURS,
  RFA_LOGGED_HOURS,
  DIAGNOSTICS_UPDATE_AVAILABLE,
  DIAG_READ_FAILED
}

public enum CompensationFeature {
  AMPLITUDE,
  PHASE,
  SYNC_DIG,
  SYNC_ANLG
}

public enum CompensationModifier {
  REPLACE,
  MULTIPLY
}

public enum FileSystemTypes {
  NO_FILE,
  COMPENSATION_TABLE,
  TONE_BUFFER,
  DDS_SCRIPT,
  /// <summary>
  /// NO_FILE through DDS_SCRIPT take 0 to 3 implicitly, so 4 to 14 have no name here; casting one
  /// of those integers gives an unnamed value.
  /// </summary>
  USER_DATA = 15
}

public enum FileDefault {
  DEFAULT=1,
  NON_DEFAULT=0
}

public enum DownloadEvents {
  DOWNLOAD_FINISHED,
  DOWNLOAD_ERROR,
  VERIFY_SUCCESS,
  VERIFY_FAIL,
  DOWNLOAD_FAIL_MEMORY_FULL,
  DOWNLOAD_FAIL_TRANSFER_ABORT,
  IMAGE_DOWNLOAD_NEW_HANDLE
}

/// <summary>
/// Names repeat across enums with different values: DOWNLOAD_FINISHED is 0 in DownloadEvents and
/// ToneBufferEvents but 1 here, because RX_DDS_POWER comes first.
/// </summary>
public enum CompensationEvents {
  RX_DDS_POWER,
  DOWNLOAD_FINISHED,
  DOWNLOAD_ERROR,
  VERIFY_SUCCESS,
  VERIFY_FAIL
}

public enum SignalPathEvents {
  RX_DDS_POWER,
  ENC_VEL_CH_X,
  ENC_VEL_CH_Y
}

public enum AuxiliaryEvents {
  EXT_ANLG_UPDATE_AVAILABLE,
  EXT_ANLG_READ_FAILED
}

public enum SystemFuncEvents {
  PIXEL_CHECKSUM_ERROR_COUNT,
  MASTER_CLOCK_REF_FREQ,
  MASTER_CLOCK_REF_MODE,
  MASTER_CLOCK_REF_STATUS,
  SYNTH_TEMPERATURE_1,
  SYNTH_TEMPERATURE_2
}

public enum ToneBufferEvents {
  DOWNLOAD_FINISHED, DOWNLOAD_ERROR
}

public enum Polarity {
  NORMAL,
  INVERSE
}

public enum DAC_CURRENT_REFERENCE {
  FULL_SCALE,
  HALF_SCALE,
  QUARTER_SCALE,
  EIGHTH_SCALE
}

public enum ENHANCED_TONE_MODE {
  NO_SWEEP,
  FREQUENCY_DWELL,
  FREQUENCY_NO_DWELL,
  FREQUENCY_FAST_MOD,
  PHASE_DWELL,
  PHASE_NO_DWELL,
  PHASE_FAST_MOD
}

/// <summary>
/// Stored as a byte, and 6 is skipped, so INSERT is 7 and STOP_INSERT is 8.
/// </summary>
public enum SequenceTermAction : byte {
  DISCARD = 0,
  RECYCLE = 1,
  STOP_DISCARD = 2,
  STOP_RECYCLE = 3,
  REPEAT = 4,
  REPEAT_FROM = 5,
  INSERT = 7,
  STOP_INSERT = 8
}

public enum VCOEvents {
  VCO_UPDATE_AVAILABLE,
  VCO_READ_FAILED
}

public enum ImageRepeats {
  NONE,
  PROGRAM,
  FOREVER
}

public enum ImagePlayerEvents {
  POINT_PROGRESS,
  IMAGE_STARTED,
  IMAGE_FINISHED
}

public enum SequenceEvents {
	SEQUENCE_START,
	SEQUENCE_FINISHED,
	SEQUENCE_ERROR,
	SEQUENCE_TONE,
	SEQUENCE_POSITION,
	/// <summary>
	/// Count takes the value 5, the number of members before it.
	/// </summary>
	Count
}

}
