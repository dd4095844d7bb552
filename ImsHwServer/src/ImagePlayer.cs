/*
 * Defines two protobuf message classes: PlayConfiguration, which holds the hardware settings for
 * playing an uploaded image (clock source and polarity, trigger mode and polarity, repeat mode and
 * count, post delay, clock rate, external divider and two compensation flags), and PlaybackHandle,
 * which holds the numeric id of a playback. Each class writes only the fields that differ from
 * their proto3 default, and CalculateSize uses the same conditions as the writer. Each parses by
 * looping over tags and switching on the combined field number and wire type. Unrecognized tags go
 * into an unknown-field set, so they survive parsing, equality, merging and re-serialization. Both
 * classes find their descriptors by index in the shared ImagePlayerReflection descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ImsHwServer {
#region Messages
/// <summary>
/// hardware configuration for playing a playlist
/// </summary>
[global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
public sealed class PlayConfiguration : pb::IMessage<PlayConfiguration>, pb::IBufferMessage
{
  /// <summary>
  /// One shared parser for all callers; its factory lambda builds a fresh empty PlayConfiguration
  /// for each message parsed, so parsed instances never share state.
  /// </summary>
  private static readonly pb::MessageParser<PlayConfiguration> _parser = new pb::MessageParser<PlayConfiguration>(() => new PlayConfiguration());
  /// <summary>
  /// Holds fields read from the wire whose tags this class does not recognize; stays null until the
  /// first such tag, and every null check below relies on that.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<PlayConfiguration> Parser { get { return _parser; } }

  /// <summary>
  /// Index 0 ties this class to the first message type in the reflection descriptor, so the order
  /// of message types there must not change without updating this index.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::ImsHwServer.ImagePlayerReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public PlayConfiguration() {
  }

  /// <summary>
  /// Deep copy: Img is cloned so the copy and the source never share the nested entry; all other
  /// fields are enums, numbers or bools and are copied by value.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public PlayConfiguration(PlayConfiguration other) : this() {
    img_ = other.img_ != null ? other.img_.Clone() : null;
    intExt_ = other.intExt_;
    trig_ = other.trig_;
    rpts_ = other.rpts_;
    nRpts_ = other.nRpts_;
    clkPol_ = other.clkPol_;
    trigPol_ = other.trigPol_;
    postDelay_ = other.postDelay_;
    clockRate_ = other.clockRate_;
    extDivide_ = other.extDivide_;
    phaseCompEnabled_ = other.phaseCompEnabled_;
    amplCompEnabled_ = other.amplCompEnabled_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public PlayConfiguration Clone() {
    return new PlayConfiguration(this);
  }

  /// <summary>Field number for the "img" field.</summary>
  public const int ImgFieldNumber = 1;
  /// <summary>
  /// Null means the field is absent, and then it is not written at all. Equals uses object.Equals,
  /// so an absent Img and a present but empty image_table_entry compare unequal.
  /// </summary>
  private image_table_entry img_;
  /// <summary>
  /// id of the image to play
  /// <para>Note: must match a id of an uploaded image_table_entry</para>
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public image_table_entry Img {
    get { return img_; }
    set {
      img_ = value;
    }
  }

  /// <summary>Field number for the "int_ext" field.</summary>
  public const int IntExtFieldNumber = 2;
  /// <summary>
  /// Every field initializer equals the proto3 default for its field (enum value 0, zero, false);
  /// the writer, size calculation, hash and merge all test against these same values.
  /// </summary>
  private global::ImsHwServer.PlayConfiguration.Types.PointClock intExt_ = global::ImsHwServer.PlayConfiguration.Types.PointClock.ClkInternal;
  /// <summary>
  /// source of the main clock can be internal or external
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::ImsHwServer.PlayConfiguration.Types.PointClock IntExt {
    get { return intExt_; }
    set {
      intExt_ = value;
    }
  }

  /// <summary>Field number for the "trig" field.</summary>
  public const int TrigFieldNumber = 3;
  private global::ImsHwServer.PlayConfiguration.Types.ImageTrigger trig_ = global::ImsHwServer.PlayConfiguration.Types.ImageTrigger.TrigContinuous;
  /// <summary>
  /// image trigger
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::ImsHwServer.PlayConfiguration.Types.ImageTrigger Trig {
    get { return trig_; }
    set {
      trig_ = value;
    }
  }

  /// <summary>Field number for the "rpts" field.</summary>
  public const int RptsFieldNumber = 4;
  private global::ImsHwServer.PlayConfiguration.Types.Repeats rpts_ = global::ImsHwServer.PlayConfiguration.Types.Repeats.RptsNone;
  /// <summary>
  /// type of repeats
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::ImsHwServer.PlayConfiguration.Types.Repeats Rpts {
    get { return rpts_; }
    set {
      rpts_ = value;
    }
  }

  /// <summary>Field number for the "n_rpts" field.</summary>
  public const int NRptsFieldNumber = 5;
  /// <summary>
  /// Written as a signed varint, so a negative count is sign-extended: for example NRpts = -1 takes
  /// 10 bytes plus the tag, while NRpts = 3 takes 1 byte plus the tag.
  /// </summary>
  private int nRpts_;
  /// <summary>
  /// Number of repeats
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int NRpts {
    get { return nRpts_; }
    set {
      nRpts_ = value;
    }
  }

  /// <summary>Field number for the "clk_pol" field.</summary>
  public const int ClkPolFieldNumber = 6;
  private global::ImsHwServer.PlayConfiguration.Types.Polarity clkPol_ = global::ImsHwServer.PlayConfiguration.Types.Polarity.PolNormal;
  /// <summary>
  /// polarity of main clock
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::ImsHwServer.PlayConfiguration.Types.Polarity ClkPol {
    get { return clkPol_; }
    set {
      clkPol_ = value;
    }
  }

  /// <summary>Field number for the "trig_pol" field.</summary>
  public const int TrigPolFieldNumber = 7;
  private global::ImsHwServer.PlayConfiguration.Types.Polarity trigPol_ = global::ImsHwServer.PlayConfiguration.Types.Polarity.PolNormal;
  /// <summary>
  /// polarity of hardware trigger inputs
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public global::ImsHwServer.PlayConfiguration.Types.Polarity TrigPol {
    get { return trigPol_; }
    set {
      trigPol_ = value;
    }
  }

  /// <summary>Field number for the "post_delay" field.</summary>
  public const int PostDelayFieldNumber = 8;
  /// <summary>
  /// A value of 0 is the default and is never serialized, so a reader cannot tell an explicit 0
  /// from an absent field.
  /// </summary>
  private double postDelay_;
  /// <summary>
  /// For external trigger only.
  /// <para>Must be set to 0, until the (re)programming sequence is completed</para>
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public double PostDelay {
    get { return postDelay_; }
    set {
      postDelay_ = value;
    }
  }

  /// <summary>Field number for the "clock_rate" field.</summary>
  public const int ClockRateFieldNumber = 9;
  private double clockRate_;
  /// <summary>
  /// clock_rate: loaded into Maestro
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public double ClockRate {
    get { return clockRate_; }
    set {
      clockRate_ = value;
    }
  }

  /// <summary>Field number for the "ext_divide" field.</summary>
  public const int ExtDivideFieldNumber = 10;
  /// <summary>
  /// Encoded as an unsigned varint: 300 needs 9 bits and so takes 2 bytes, making 3 bytes with its
  /// tag.
  /// </summary>
  private uint extDivide_;
  /// <summary>
  /// divider of external clock
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint ExtDivide {
    get { return extDivide_; }
    set {
      extDivide_ = value;
    }
  }

  /// <summary>Field number for the "phase_comp_enabled" field.</summary>
  public const int PhaseCompEnabledFieldNumber = 11;
  private bool phaseCompEnabled_;
  /// <summary>
  /// enable phase compensation
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool PhaseCompEnabled {
    get { return phaseCompEnabled_; }
    set {
      phaseCompEnabled_ = value;
    }
  }

  /// <summary>Field number for the "ampl_comp_enabled" field.</summary>
  public const int AmplCompEnabledFieldNumber = 12;
  private bool amplCompEnabled_;
  /// <summary>
  /// enable amplitude compensation
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool AmplCompEnabled {
    get { return amplCompEnabled_; }
    set {
      amplCompEnabled_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as PlayConfiguration);
  }

  /// <summary>
  /// Compares field by field in field-number order and returns at the first difference; unknown
  /// fields must also match for two messages to be equal.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(PlayConfiguration other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (!object.Equals(Img, other.Img)) return false;
    if (IntExt != other.IntExt) return false;
    if (Trig != other.Trig) return false;
    if (Rpts != other.Rpts) return false;
    if (NRpts != other.NRpts) return false;
    if (ClkPol != other.ClkPol) return false;
    if (TrigPol != other.TrigPol) return false;
    // Doubles are compared by their raw bits instead of ==, so a NaN equals a NaN with the same
    // bits, and 0.0 and -0.0 count as different.
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(PostDelay, other.PostDelay)) return false;
    if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(ClockRate, other.ClockRate)) return false;
    if (ExtDivide != other.ExtDivide) return false;
    if (PhaseCompEnabled != other.PhaseCompEnabled) return false;
    if (AmplCompEnabled != other.AmplCompEnabled) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // Only non-default fields are folded into the hash by XOR, which keeps the hash consistent
    // with Equals, since equal messages have the same set of non-default values.
    int hash = 1;
    if (img_ != null) hash ^= Img.GetHashCode();
    if (IntExt != global::ImsHwServer.PlayConfiguration.Types.PointClock.ClkInternal) hash ^= IntExt.GetHashCode();
    if (Trig != global::ImsHwServer.PlayConfiguration.Types.ImageTrigger.TrigContinuous) hash ^= Trig.GetHashCode();
    if (Rpts != global::ImsHwServer.PlayConfiguration.Types.Repeats.RptsNone) hash ^= Rpts.GetHashCode();
    if (NRpts != 0) hash ^= NRpts.GetHashCode();
    if (ClkPol != global::ImsHwServer.PlayConfiguration.Types.Polarity.PolNormal) hash ^= ClkPol.GetHashCode();
    if (TrigPol != global::ImsHwServer.PlayConfiguration.Types.Polarity.PolNormal) hash ^= TrigPol.GetHashCode();
    if (PostDelay != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(PostDelay);
    if (ClockRate != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(ClockRate);
    if (ExtDivide != 0) hash ^= ExtDivide.GetHashCode();
    if (PhaseCompEnabled != false) hash ^= PhaseCompEnabled.GetHashCode();
    if (AmplCompEnabled != false) hash ^= AmplCompEnabled.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    // WriteRawMessage calls back into InternalWriteTo through IBufferMessage, so all of the
    // encoding logic is in that method.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Fields are written in ascending field-number order, each one only if it is not the default.
    // The raw tag is (field number << 3) | wire type: here 10 = (1 << 3) | 2, a length-delimited
    // nested message.
    if (img_ != null) {
      output.WriteRawTag(10);
      output.WriteMessage(Img);
    }
    if (IntExt != global::ImsHwServer.PlayConfiguration.Types.PointClock.ClkInternal) {
      // 16 = (2 << 3) | 0: field 2 as a varint. The enum is written as its int value, so a numeric
      // value with no named member still round-trips.
      output.WriteRawTag(16);
      output.WriteEnum((int) IntExt);
    }
    if (Trig != global::ImsHwServer.PlayConfiguration.Types.ImageTrigger.TrigContinuous) {
      output.WriteRawTag(24);
      output.WriteEnum((int) Trig);
    }
    if (Rpts != global::ImsHwServer.PlayConfiguration.Types.Repeats.RptsNone) {
      output.WriteRawTag(32);
      output.WriteEnum((int) Rpts);
    }
    if (NRpts != 0) {
      output.WriteRawTag(40);
      output.WriteInt32(NRpts);
    }
    if (ClkPol != global::ImsHwServer.PlayConfiguration.Types.Polarity.PolNormal) {
      output.WriteRawTag(48);
      output.WriteEnum((int) ClkPol);
    }
    if (TrigPol != global::ImsHwServer.PlayConfiguration.Types.Polarity.PolNormal) {
      output.WriteRawTag(56);
      output.WriteEnum((int) TrigPol);
    }
    if (PostDelay != 0D) {
      // 65 = (8 << 3) | 1: wire type 1 is a fixed 64-bit value, which is how doubles are encoded.
      // ClockRate uses 73 = (9 << 3) | 1 in the same way.
      output.WriteRawTag(65);
      output.WriteDouble(PostDelay);
    }
    if (ClockRate != 0D) {
      output.WriteRawTag(73);
      output.WriteDouble(ClockRate);
    }
    if (ExtDivide != 0) {
      // 80 = (10 << 3) | 0: varint. The two bools that follow use 88 and 96, fields 11 and 12,
      // also as varints.
      output.WriteRawTag(80);
      output.WriteUInt32(ExtDivide);
    }
    if (PhaseCompEnabled != false) {
      output.WriteRawTag(88);
      output.WriteBool(PhaseCompEnabled);
    }
    if (AmplCompEnabled != false) {
      output.WriteRawTag(96);
      output.WriteBool(AmplCompEnabled);
    }
    // Unknown fields are written last, after all known fields, so tags not recognized at parse
    // time reach the output again.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    // Must test exactly the same conditions as InternalWriteTo. If a field is added to one method
    // and not the other, the computed size no longer matches the bytes written.
    int size = 0;
    if (img_ != null) {
      // 1 byte for tag 10 plus ComputeMessageSize, which includes the nested message's length
      // prefix as well as its body.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Img);
    }
    if (IntExt != global::ImsHwServer.PlayConfiguration.Types.PointClock.ClkInternal) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) IntExt);
    }
    if (Trig != global::ImsHwServer.PlayConfiguration.Types.ImageTrigger.TrigContinuous) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Trig);
    }
    if (Rpts != global::ImsHwServer.PlayConfiguration.Types.Repeats.RptsNone) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Rpts);
    }
    if (NRpts != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(NRpts);
    }
    if (ClkPol != global::ImsHwServer.PlayConfiguration.Types.Polarity.PolNormal) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ClkPol);
    }
    if (TrigPol != global::ImsHwServer.PlayConfiguration.Types.Polarity.PolNormal) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) TrigPol);
    }
    if (PostDelay != 0D) {
      // 1 tag byte plus a fixed 8 bytes, whatever the double's value.
      size += 1 + 8;
    }
    if (ClockRate != 0D) {
      size += 1 + 8;
    }
    if (ExtDivide != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ExtDivide);
    }
    if (PhaseCompEnabled != false) {
      // 1 tag byte plus 1 byte, because a true bool is the varint 1.
      size += 1 + 1;
    }
    if (AmplCompEnabled != false) {
      size += 1 + 1;
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  /// <summary>
  /// Proto3 merge: nested Img is merged recursively, and scalars are copied only when the source
  /// value is not the default. For example, merging a source whose IntExt is ClkInternal into a
  /// target with ClkExternal leaves ClkExternal, so a merge can never reset a field to its default.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(PlayConfiguration other) {
    // A null source is ignored rather than rejected.
    if (other == null) {
      return;
    }
    if (other.img_ != null) {
      // Creates an empty entry only when this side has none, so an existing Img takes the other's
      // fields instead of being replaced.
      if (img_ == null) {
        Img = new image_table_entry();
      }
      Img.MergeFrom(other.Img);
    }
    if (other.IntExt != global::ImsHwServer.PlayConfiguration.Types.PointClock.ClkInternal) {
      IntExt = other.IntExt;
    }
    if (other.Trig != global::ImsHwServer.PlayConfiguration.Types.ImageTrigger.TrigContinuous) {
      Trig = other.Trig;
    }
    if (other.Rpts != global::ImsHwServer.PlayConfiguration.Types.Repeats.RptsNone) {
      Rpts = other.Rpts;
    }
    if (other.NRpts != 0) {
      NRpts = other.NRpts;
    }
    if (other.ClkPol != global::ImsHwServer.PlayConfiguration.Types.Polarity.PolNormal) {
      ClkPol = other.ClkPol;
    }
    if (other.TrigPol != global::ImsHwServer.PlayConfiguration.Types.Polarity.PolNormal) {
      TrigPol = other.TrigPol;
    }
    if (other.PostDelay != 0D) {
      PostDelay = other.PostDelay;
    }
    if (other.ClockRate != 0D) {
      ClockRate = other.ClockRate;
    }
    if (other.ExtDivide != 0) {
      ExtDivide = other.ExtDivide;
    }
    if (other.PhaseCompEnabled != false) {
      PhaseCompEnabled = other.PhaseCompEnabled;
    }
    if (other.AmplCompEnabled != false) {
      AmplCompEnabled = other.AmplCompEnabled;
    }
    // Combines both unknown-field sets so that nothing unrecognized on either side is lost.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // ReadRawMessage routes into InternalMergeFrom below. Parsing into an existing instance merges
    // into it rather than clearing it first.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 when the input or the current length limit is used up, which ends the
    // loop.
    while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 marks the end of a group; stopping here hands control back to the enclosing
      // reader when this message was encoded inside a group.
      if ((tag & 7) == 4) {
        return;
      }
      switch(tag) {
        default:
          // Any tag not handled below, including a known field number with an unexpected wire
          // type, is kept as an unknown field instead of raising an error.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          // If tag 10 appears more than once, the later occurrences merge into the same Img
          // instead of replacing it, as protobuf requires for repeated nested messages.
          if (img_ == null) {
            Img = new image_table_entry();
          }
          input.ReadMessage(Img);
          break;
        }
        case 16: {
          // The int from ReadEnum is cast without checking that it names a member, so unknown enum
          // numbers are kept as numbers in the property.
          IntExt = (global::ImsHwServer.PlayConfiguration.Types.PointClock) input.ReadEnum();
          break;
        }
        case 24: {
          Trig = (global::ImsHwServer.PlayConfiguration.Types.ImageTrigger) input.ReadEnum();
          break;
        }
        case 32: {
          Rpts = (global::ImsHwServer.PlayConfiguration.Types.Repeats) input.ReadEnum();
          break;
        }
        case 40: {
          NRpts = input.ReadInt32();
          break;
        }
        case 48: {
          ClkPol = (global::ImsHwServer.PlayConfiguration.Types.Polarity) input.ReadEnum();
          break;
        }
        case 56: {
          TrigPol = (global::ImsHwServer.PlayConfiguration.Types.Polarity) input.ReadEnum();
          break;
        }
        case 65: {
          // Read as a fixed 8-byte value, which matches wire type 1 in tag 65.
          PostDelay = input.ReadDouble();
          break;
        }
        case 73: {
          ClockRate = input.ReadDouble();
          break;
        }
        case 80: {
          ExtDivide = input.ReadUInt32();
          break;
        }
        case 88: {
          PhaseCompEnabled = input.ReadBool();
          break;
        }
        case 96: {
          AmplCompEnabled = input.ReadBool();
          break;
        }
      }
    }
  }

  #region Nested types
  /// <summary>Container for nested types declared in the PlayConfiguration message type.</summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static class Types {
    /// <summary>
    /// TrigContinuous is 0 and therefore the default, so continuous triggering is never serialized
    /// and is what a reader gets when the field is absent.
    /// </summary>
    public enum ImageTrigger {
      [pbr::OriginalName("TRIG_CONTINUOUS")] TrigContinuous = 0,
      [pbr::OriginalName("TRIG_POST_DELAY")] TrigPostDelay = 1,
      [pbr::OriginalName("TRIG_EXTERNAL")] TrigExternal = 2,
      [pbr::OriginalName("TRIG_HOST")] TrigHost = 3,
    }

    /// <summary>
    /// ClkInternal is 0, so the internal clock is assumed whenever the field is absent from the
    /// wire.
    /// </summary>
    public enum PointClock {
      [pbr::OriginalName("CLK_INTERNAL")] ClkInternal = 0,
      [pbr::OriginalName("CLK_EXTERNAL")] ClkExternal = 1,
    }

    /// <summary>
    /// Shared by ClkPol and TrigPol; PolNormal is 0 and so is the default for both.
    /// </summary>
    public enum Polarity {
      [pbr::OriginalName("POL_NORMAL")] PolNormal = 0,
      [pbr::OriginalName("POL_INVERSE")] PolInverse = 1,
    }

    /// <summary>
    /// RptsNone is 0 and is the default. NRpts is stored and serialized on its own, whatever the
    /// repeat mode.
    /// </summary>
    public enum Repeats {
      [pbr::OriginalName("RPTS_NONE")] RptsNone = 0,
      [pbr::OriginalName("RPTS_PROGRAM")] RptsProgram = 1,
      [pbr::OriginalName("RPTS_FOREVER")] RptsForever = 2,
    }

  }
  #endregion

}

/// <summary>
/// handle of the image playback, can be used to update the playback
/// </summary>
[global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
public sealed class PlaybackHandle : pb::IMessage<PlaybackHandle>, pb::IBufferMessage
{
  /// <summary>
  /// Shared parser; each parse starts from a fresh PlaybackHandle made by the factory lambda.
  /// </summary>
  private static readonly pb::MessageParser<PlaybackHandle> _parser = new pb::MessageParser<PlaybackHandle>(() => new PlaybackHandle());
  private pb::UnknownFieldSet _unknownFields;
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<PlaybackHandle> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    // Index 1 must stay the position of PlaybackHandle in the same descriptor list.
    get { return global::ImsHwServer.ImagePlayerReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public PlaybackHandle() {
  }

  /// <summary>
  /// Id is a value type and is copied directly; unknown fields are cloned so the copy does not
  /// share the source's set.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public PlaybackHandle(PlaybackHandle other) : this() {
    id_ = other.id_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public PlaybackHandle Clone() {
    return new PlaybackHandle(this);
  }

  /// <summary>Field number for the "id" field.</summary>
  public const int IdFieldNumber = 1;
  /// <summary>
  /// An Id of 0 is the default and is never written, so on the wire a handle with Id 0 looks the
  /// same as one with no id.
  /// </summary>
  private uint id_;
  /// <summary>
  /// unique id assigned during creation
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint Id {
    get { return id_; }
    set {
      id_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as PlaybackHandle);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(PlaybackHandle other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Id != other.Id) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // Starts at 1 and XORs in Id only when it is non-zero, which matches the fields Equals
    // compares.
    int hash = 1;
    if (Id != 0) hash ^= Id.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Tag 8 = (1 << 3) | 0: field 1 as a varint.
    if (Id != 0) {
      output.WriteRawTag(8);
      output.WriteUInt32(Id);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    int size = 0;
    if (Id != 0) {
      // For example Id = 200 needs 8 bits, so its varint takes 2 bytes and the total is 3 bytes
      // with the tag.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(PlaybackHandle other) {
    // A null source is ignored; a source Id of 0 leaves this Id unchanged, so a merge cannot clear
    // the id.
    if (other == null) {
      return;
    }
    if (other.Id != 0) {
      Id = other.Id;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCode]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    while ((tag = input.ReadTag()) != 0) {
      // An end-group tag stops parsing here and returns control to the enclosing reader.
      if ((tag & 7) == 4) {
        return;
      }
      switch(tag) {
        default:
          // Unrecognized tags are kept so that re-serializing the handle passes them on unchanged.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          Id = input.ReadUInt32();
          break;
        }
      }
    }
  }

}

#endregion
}

#endregion Designer generated code
