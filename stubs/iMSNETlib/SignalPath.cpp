// STAND-IN (see sim.h): the simulated controller's signal path. Each setting is recorded and
// answered true (false where the system isn't connected).
//
// What can be read back or reported is computed from what was set: the calibration channel lock
// state; the frequency offset of each channel, which Add/SubtractFrequencyOffset change only while
// it stays within +-MaxOffsetMHz; RX_DDS_POWER (msg, percent) after the DDS power level is updated;
// ENC_VEL_CH_X / ENC_VEL_CH_Y (msg, counts per second) when the encoder velocity is asked for, from
// the simulated encoder inputs (X: 10000, Y: 5000 cycles per second; 4 counts a cycle in QUADRATURE
// mode, 1 in COUNT_DIRECTION), scaled by the sign of the channel's velocity gain.
#include <cmath>
#include "events.h"
#include "memory.h"

const double MaxOffsetMHz = 100;
const double EncoderHz[2] = {10000, 5000};
enum { RX_DDS_POWER, ENC_VEL_CH_X, ENC_VEL_CH_Y };

struct SweepTone {
  FAP start, end;
  UnitFloatDuration up_ramp, down_ramp;
  int n_steps = 0, mode = 0, scaling = 0;
};
EXPORT SweepTone *new_SweepTone() { return new SweepTone; }
DELETE(SweepTone)
OBJECT(SweepTone, start, FAP)
OBJECT(SweepTone, end, FAP)
OBJECT(SweepTone, up_ramp, UnitFloatDuration)
OBJECT(SweepTone, down_ramp, UnitFloatDuration)
VALUE(SweepTone, n_steps, int)
VALUE(SweepTone, mode, int)
VALUE(SweepTone, scaling, int)

typedef std::array<int16_t, 2> VelGain;
EXPORT VelGain *new_VelGain__SWIG_0() { return new VelGain{}; }
EXPORT VelGain *new_VelGain__SWIG_1(VelGain *o) { NEED(o, nullptr) return new VelGain(*o); }
DELETE(VelGain)
EXPORT int VelGain_empty(VelGain *g) { return g->empty(); }
EXPORT unsigned VelGain_size(VelGain *g) { return g->size(); }
EXPORT void VelGain_swap(VelGain *g, VelGain *o) { NEED(o, ) g->swap(*o); }
EXPORT int16_t VelGain_get(VelGain *g, unsigned n) { return n < g->size() ? (*g)[n] : 0; }
EXPORT void VelGain_set(VelGain *g, unsigned n, int16_t v) { if (n < g->size()) (*g)[n] = v; }
EXPORT int16_t VelGain_front(VelGain *g) { return g->front(); }
EXPORT int16_t VelGain_back(VelGain *g) { return g->back(); }
EXPORT void VelGain_fill(VelGain *g, int16_t v) { g->fill(v); }

struct VelocityConfiguration {
  int EncoderMode = 0, VelocityMode = 0;  // QUADRATURE, FAST
  uint16_t TrackingLoopProportionCoeff = 0, TrackingLoopIntegrationCoeff = 0;
  VelGain VelocityGain{};
};
EXPORT VelocityConfiguration *new_VelocityConfiguration() { return new VelocityConfiguration; }
DELETE(VelocityConfiguration)
VALUE(VelocityConfiguration, EncoderMode, int)
VALUE(VelocityConfiguration, VelocityMode, int)
VALUE(VelocityConfiguration, TrackingLoopProportionCoeff, uint16_t)
VALUE(VelocityConfiguration, TrackingLoopIntegrationCoeff, uint16_t)
OBJECT(VelocityConfiguration, VelocityGain, VelGain)
// The gain of an encoder channel: the frequency deviation wanted per encoder cycle, in 1/256 Hz per
// Hz, negative for a reversed channel.
EXPORT void VelocityConfiguration_SetVelGain__SWIG_0(VelocityConfiguration *v, IMSSystem *s, int ch, kHz *enc, MHz *dev, int reverse) {
  NEED(enc, ) NEED(dev, )
  if (!Connected(s)) return;
  if (ch < 0 || ch > 1 || enc->hz <= 0) {
    SetArgumentOutOfRangeException("no such encoder channel or frequency", "chan");
    return;
  }
  double g = std::min(32767.0, std::round(dev->hz / enc->hz * 256));
  v->VelocityGain[ch] = (int16_t)(reverse ? -g : g);
}
EXPORT void VelocityConfiguration_SetVelGain__SWIG_1(VelocityConfiguration *v, IMSSystem *s, int ch, kHz *enc, MHz *dev) {
  VelocityConfiguration_SetVelGain__SWIG_0(v, s, ch, enc, dev, false);
}

// The controller's signal path, shared by every SignalPath of the process.
struct PathState {
  Percent dds_power, amplitude[4];
  int amplitude_source[4] = {};
  Degrees phase[4];
  MHz offset[4];
  bool reversal = false, xy_comp = false, encoder = false, duty_cycle = false, sync_invert = false;
  bool auto_resync = false, ext_resync = false;
  int ampl_comp = 0, phase_comp = 0, sync_mode = 0, sync_index = 0, tbc = 3, tb_index = 0, tb_ampl = 0, tb_phase = 0;
  int sync_src[3] = {};
  NanoSeconds xy_delay, delay[2], duty_delay, duty_width, sync_delay, sync_width;
  FAP tone;
  bool tone_on = false, locked[4] = {};
  SweepTone sweep[4];
  bool sweeping[4] = {};
  VelocityConfiguration velocity;
  static PathState &The() {
    static PathState p;
    return p;
  }
};
double RFAmplitude(int channel) { return PathState::The().amplitude[channel].v; }
void ApplyStartupPath(const StartupConfiguration &c) {
  PathState &s = PathState::The();
  Percent amplitude[4] = {c.RFAmplitudeCh1, c.RFAmplitudeCh2, c.RFAmplitudeCh3, c.RFAmplitudeCh4};
  Degrees phase[4] = {c.PhaseTuneCh1, c.PhaseTuneCh2, c.PhaseTuneCh3, c.PhaseTuneCh4};
  std::copy(amplitude, amplitude + 4, s.amplitude);
  std::copy(phase, phase + 4, s.phase);
  std::fill(s.amplitude_source, s.amplitude_source + 4, c.AmplitudeControlSource);
  s.dds_power = c.DDSPower;
  s.reversal = c.ChannelReversal;
  s.ampl_comp = c.ImageUseAmplitudeCompensation;
  s.phase_comp = c.ImageUsePhaseCompensation;
  s.xy_comp = c.XYCompEnable;
  s.tbc = c.LTBControlSource;
  s.tb_index = c.LocalToneIndex;
  s.tb_ampl = c.LTBUseAmplitudeCompensation;
  s.tb_phase = c.LTBUsePhaseCompensation;
  s.sync_src[0] = c.SyncAnalogASource;  // SYNC_SINK: ANLG_A, ANLG_B, DIG
  s.sync_src[1] = c.SyncAnalogBSource;
  s.sync_src[2] = c.SyncDigitalSource;
}

struct SignalPath {
  IMSSystem sys;
  Events events;
};
EXPORT SignalPath *new_SignalPath(IMSSystem *s) { return new SignalPath{s ? *s : IMSSystem{}}; }
DELETE(SignalPath)
EVENTS(SignalPath, SignalPathEvent)

// Sets a value for the channels c names (all of them where c is null).
template <class T> static bool ForChannels(SignalPath *p, RFChannel *c, T *values, const T &v) {
  return Open(p->sys) && SetChannels(c, values, v);
}
#define SETTING(Name, Params, ...) \
  EXPORT int SignalPath_##Name Params { \
    if (!Open(p->sys)) return false; \
    PathState &s = PathState::The(); \
    __VA_ARGS__; \
    return true; \
  }

EXPORT int SignalPath_UpdateDDSPowerLevel(SignalPath *p, Percent *power) {
  NEED(power, false)
  if (!Open(p->sys)) return false;
  PathState::The().dds_power = *power;
  p->events.Raise(p, RX_DDS_POWER, power->v);
  return true;
}
// The amplitude and its control source, of the channels c names (all where c is null).
static int Amplitude(SignalPath *p, int src, Percent *a, RFChannel *c) {
  NEED(a, false)
  return ForChannels(p, c, PathState::The().amplitude, *a) && ForChannels(p, c, PathState::The().amplitude_source, src);
}
EXPORT int SignalPath_UpdateRFAmplitude__SWIG_0(SignalPath *p, int src, Percent *a, RFChannel *c) {
  NEED(a, false) NEED(c, false) return Amplitude(p, src, a, c);
}
EXPORT int SignalPath_UpdateRFAmplitude__SWIG_1(SignalPath *p, int src, Percent *a) { return Amplitude(p, src, a, nullptr); }
EXPORT int SignalPath_SwitchRFAmplitudeControlSource__SWIG_0(SignalPath *p, int src, RFChannel *c) {
  NEED(c, false) return ForChannels(p, c, PathState::The().amplitude_source, src);
}
EXPORT int SignalPath_SwitchRFAmplitudeControlSource__SWIG_1(SignalPath *p, int src) { return ForChannels(p, nullptr, PathState::The().amplitude_source, src); }
EXPORT int SignalPath_UpdatePhaseTuning(SignalPath *p, RFChannel *c, Degrees *d) { NEED(c, false) NEED(d, false) return ForChannels(p, c, PathState::The().phase, *d); }
SETTING(SetChannelReversal, (SignalPath * p, int on), s.reversal = on)
SETTING(EnableImagePathCompensation, (SignalPath * p, int a, int ph), s.ampl_comp = a; s.phase_comp = ph)
SETTING(EnableXYPhaseCompensation, (SignalPath * p, int on), s.xy_comp = on)
EXPORT int SignalPath_SetXYChannelDelay(SignalPath *p, NanoSeconds *d) {
  NEED(d, false) if (!Open(p->sys)) return false;
  PathState::The().xy_delay = *d;
  return true;
}
EXPORT int SignalPath_SetChannelDelay(SignalPath *p, NanoSeconds *a, NanoSeconds *b) {
  NEED(a, false) NEED(b, false) if (!Open(p->sys)) return false;
  PathState::The().delay[0] = *a;
  PathState::The().delay[1] = *b;
  return true;
}
EXPORT int SignalPath_SetRFDutyCycle(SignalPath *p, int on, NanoSeconds *d, NanoSeconds *w) {
  NEED(d, false) NEED(w, false) if (!Open(p->sys)) return false;
  PathState &s = PathState::The();
  s.duty_cycle = on;
  s.duty_delay = *d;
  s.duty_width = *w;
  return true;
}
EXPORT int SignalPath_SetCalibrationTone(SignalPath *p, FAP *f) {
  NEED(f, false) if (!Open(p->sys)) return false;
  PathState::The().tone = *f;
  PathState::The().tone_on = true;
  return true;
}
SETTING(ClearTone, (SignalPath * p), s.tone_on = false)
EXPORT int SignalPath_SetCalibrationChannelLock(SignalPath *p, RFChannel *c) { NEED(c, false) return ForChannels(p, c, PathState::The().locked, true); }
EXPORT int SignalPath_ClearCalibrationChannelLock__SWIG_0(SignalPath *p, RFChannel *c) { NEED(c, false) return ForChannels(p, c, PathState::The().locked, false); }
EXPORT int SignalPath_ClearCalibrationChannelLock__SWIG_1(SignalPath *p) { return ForChannels(p, nullptr, PathState::The().locked, false); }
EXPORT int SignalPath_GetCalibrationChannelLockState(SignalPath *p, RFChannel *c) {
  int i = ChannelIndex(c);
  return i >= 0 && Open(p->sys) && PathState::The().locked[i];
}
SETTING(PhaseResync, (SignalPath * p), (void)s)
SETTING(AutoPhaseResync__SWIG_0, (SignalPath * p, int on), s.auto_resync = on)
SETTING(AutoPhaseResync__SWIG_1, (SignalPath * p), s.auto_resync = true)
SETTING(ExtPhaseResync__SWIG_0, (SignalPath * p, int on), s.ext_resync = on)
SETTING(ExtPhaseResync__SWIG_1, (SignalPath * p), s.ext_resync = true)
EXPORT int SignalPath_SetEnhancedToneMode(SignalPath *p, SweepTone *a, SweepTone *b, SweepTone *c, SweepTone *d) {
  NEED(a, false) NEED(b, false) NEED(c, false) NEED(d, false) if (!Open(p->sys)) return false;
  PathState &s = PathState::The();
  SweepTone *t[4] = {a, b, c, d};
  for (int i = 0; i < 4; i++) {
    s.sweep[i] = *t[i];
    s.sweeping[i] = true;
  }
  return true;
}
EXPORT int SignalPath_SetEnhancedToneChannel(SignalPath *p, RFChannel *c, SweepTone *t) {
  NEED(c, false) NEED(t, false)
  return ForChannels(p, c, PathState::The().sweep, *t) && ForChannels(p, c, PathState::The().sweeping, true);
}
EXPORT int SignalPath_ClearEnhancedToneMode(SignalPath *p) { return ForChannels(p, nullptr, PathState::The().sweeping, false); }
EXPORT int SignalPath_ClearEnhancedToneChannel(SignalPath *p, RFChannel *c) { NEED(c, false) return ForChannels(p, c, PathState::The().sweeping, false); }
EXPORT int SignalPath_AssignSynchronousOutput(SignalPath *p, int sink, int src) {
  if (!Open(p->sys) || sink < 0 || sink > 2) return false;
  PathState::The().sync_src[sink] = src;
  return true;
}
EXPORT int SignalPath_ConfigureSyncDigitalOutput(SignalPath *p, NanoSeconds *d, NanoSeconds *w) {
  NEED(d, false) NEED(w, false) if (!Open(p->sys)) return false;
  PathState::The().sync_delay = *d;
  PathState::The().sync_width = *w;
  return true;
}
SETTING(SyncDigitalOutputInvert, (SignalPath * p, int on), s.sync_invert = on)
SETTING(SyncDigitalOutputMode, (SignalPath * p, int mode, int index), s.sync_mode = mode; s.sync_index = index)
SETTING(UpdateLocalToneBuffer__SWIG_0, (SignalPath * p, int tbc, unsigned i, int a, int ph), s.tbc = tbc; s.tb_index = i; s.tb_ampl = a; s.tb_phase = ph)
SETTING(UpdateLocalToneBuffer__SWIG_1, (SignalPath * p, int tbc, unsigned i, int a), s.tbc = tbc; s.tb_index = i; s.tb_ampl = a)
SETTING(UpdateLocalToneBuffer__SWIG_2, (SignalPath * p, int tbc, unsigned i), s.tbc = tbc; s.tb_index = i)
SETTING(UpdateLocalToneBufferControl, (SignalPath * p, int tbc), s.tbc = tbc)
SETTING(UpdateLocalToneBufferCompensation, (SignalPath * p, int a, int ph), s.tb_ampl = a; s.tb_phase = ph)
SETTING(UpdateLocalToneBufferIndex, (SignalPath * p, unsigned i), s.tb_index = i)
EXPORT int SignalPath_UpdateEncoder(SignalPath *p, VelocityConfiguration *v) {
  NEED(v, false) if (!Open(p->sys)) return false;
  PathState::The().velocity = *v;
  PathState::The().encoder = true;
  return true;
}
SETTING(DisableEncoder, (SignalPath * p), s.encoder = false)
// Reports the velocity of an encoder channel; false where the encoder is off.
EXPORT int SignalPath_ReportEncoderVelocity(SignalPath *p, int ch) {
  PathState &s = PathState::The();
  if (!Open(p->sys) || !s.encoder || ch < 0 || ch > 1) return false;
  double v = EncoderHz[ch] * (s.velocity.EncoderMode == 0 ? 4 : 1);
  p->events.Raise(p, ch == 0 ? ENC_VEL_CH_X : ENC_VEL_CH_Y, (int)(s.velocity.VelocityGain[ch] < 0 ? -v : v));
  return true;
}
// Moves the offset of the channels c names (all where c is null) by delta; false where one would
// leave +-MaxOffsetMHz.
static int Offset(SignalPath *p, MHz *delta, RFChannel *c, int sign) {
  NEED(delta, false)
  int first = 0, last = ChannelMax - ChannelMin;
  if (!Open(p->sys) || (c && !ChannelRange(c, first, last))) return false;
  MHz *o = PathState::The().offset;
  for (int i = first; i <= last; i++)
    if (std::abs(o[i].hz + sign * delta->hz) > MaxOffsetMHz * 1e6) return false;
  for (int i = first; i <= last; i++) o[i].hz += sign * delta->hz;
  return true;
}
EXPORT int SignalPath_AddFrequencyOffset__SWIG_0(SignalPath *p, MHz *d, RFChannel *c) { NEED(d, false) NEED(c, false) return Offset(p, d, c, 1); }
EXPORT int SignalPath_AddFrequencyOffset__SWIG_1(SignalPath *p, MHz *d) { return Offset(p, d, nullptr, 1); }
EXPORT int SignalPath_SubtractFrequencyOffset__SWIG_0(SignalPath *p, MHz *d, RFChannel *c) { NEED(d, false) NEED(c, false) return Offset(p, d, c, -1); }
EXPORT int SignalPath_SubtractFrequencyOffset__SWIG_1(SignalPath *p, MHz *d) { return Offset(p, d, nullptr, -1); }
