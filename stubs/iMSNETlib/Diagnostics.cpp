// STAND-IN (see sim.h): the simulated controller's diagnostics and its voltage-controlled oscillator
// (VCO) mode, with the AnalogData maps that carry their readings.
//
// Diagnostics (each reading arrives through its event when asked for): the AO device at 28.5 C and
// the RF amplifier at 35 C, plus 0.1 C for each percent of RF amplitude summed over the channels
// (AOD_TEMP_UPDATE / RFA_TEMP_UPDATE (msg, degrees)); logged hours of 1200 (synthesiser), 800 (AO
// device) and 950 (RF amplifier) plus the hours this process has run (*_LOGGED_HOURS (msg, hours)).
// UpdateDiagnostics fills the data (DIAGNOSTICS_UPDATE_AVAILABLE (msg)): per channel the forward
// power is the channel's RF amplitude, the reflected power 2 % of it and the DC current 10 % plus
// half of it.
// VCO: the analog inputs read 40 % (A) and 65 % (B) of full scale; ReadVoltageInput measures them
// (VCO_UPDATE_AVAILABLE (msg)), and the processed values are the inputs times the digital gain,
// at most 100 %.
#include <chrono>
#include "data.h"
#include "events.h"

// The maps: std::map with SWIG's iterator members.
typedef std::map<int, Percent> AnalogData;
typedef std::map<std::string, Percent> AnalogDataStr;
template <class K> struct Key { typedef K In; static K Get(K k) { return k; } static K Out(const K &k) { return k; } };
template <> struct Key<std::string> {
  typedef const char *In;
  static std::string Get(const char *k) { return k ? k : ""; }
  static char *Out(const std::string &k) { return ReturnString(k); }
};
#define MAP(C, K) \
  EXPORT C *new_##C##__SWIG_0() { return new C; } \
  EXPORT C *new_##C##__SWIG_1(C *o) { NEED(o, nullptr) return new C(*o); } \
  DELETE(C) \
  EXPORT unsigned C##_size(C *m) { return m->size(); } \
  EXPORT int C##_empty(C *m) { return m->empty(); } \
  EXPORT void C##_Clear(C *m) { m->clear(); } \
  EXPORT Percent *C##_getitem(C *m, Key<K>::In k) { \
    auto it = m->find(Key<K>::Get(k)); \
    if (it == m->end()) { SetArgumentOutOfRangeException("key not found", "key"); return nullptr; } \
    return &it->second; \
  } \
  EXPORT void C##_setitem(C *m, Key<K>::In k, Percent *v) { NEED(v, ) (*m)[Key<K>::Get(k)] = *v; } \
  EXPORT int C##_ContainsKey(C *m, Key<K>::In k) { return m->count(Key<K>::Get(k)); } \
  EXPORT void C##_Add(C *m, Key<K>::In k, Percent *v) { \
    NEED(v, ) if (!m->emplace(Key<K>::Get(k), *v).second) SetArgumentOutOfRangeException("key already exists", "key"); \
  } \
  EXPORT int C##_Remove(C *m, Key<K>::In k) { return m->erase(Key<K>::Get(k)); } \
  EXPORT C::iterator *C##_create_iterator_begin(C *m) { return new C::iterator(m->begin()); } \
  EXPORT Key<K>::In C##_get_next_key(C *, C::iterator *it) { return Key<K>::Out(((*it)++)->first); } \
  EXPORT void C##_destroy_iterator(C *, C::iterator *it) { delete it; }
MAP(AnalogData, int)
MAP(AnalogDataStr, std::string)

static Percent Pct(double v) {
  Percent p;
  p.v = v;
  return p;
}

enum { AOD_TEMP_UPDATE, RFA_TEMP_UPDATE, SYN_LOGGED_HOURS, AOD_LOGGED_HOURS, RFA_LOGGED_HOURS, DIAGNOSTICS_UPDATE_AVAILABLE };
enum { SYNTH, AO_DEVICE, RF_AMPLIFIER };
static const char *DiagnosticNames[] = {"FORWARD_POWER_CH1", "FORWARD_POWER_CH2", "FORWARD_POWER_CH3", "FORWARD_POWER_CH4",
                                        "REFLECTED_POWER_CH1", "REFLECTED_POWER_CH2", "REFLECTED_POWER_CH3", "REFLECTED_POWER_CH4",
                                        "DC_CURRENT_CH1", "DC_CURRENT_CH2", "DC_CURRENT_CH3", "DC_CURRENT_CH4"};
static const auto Started = std::chrono::steady_clock::now();

struct Diagnostics {
  IMSSystem sys;
  Events events;
  AnalogData data;
};
EXPORT Diagnostics *new_Diagnostics(IMSSystem *s) { return new Diagnostics{s ? *s : IMSSystem{}}; }
DELETE(Diagnostics)
EVENTS(Diagnostics, DiagnosticsEvent)
EXPORT int Diagnostics_GetTemperature(Diagnostics *d, int target) {
  if (!Open(d->sys) || (target != AO_DEVICE && target != RF_AMPLIFIER)) return false;
  double sum = 0;
  for (int ch = 0; ch < 4; ch++) sum += RFAmplitude(ch);
  d->events.Raise(d, target == AO_DEVICE ? AOD_TEMP_UPDATE : RFA_TEMP_UPDATE, (target == AO_DEVICE ? 28.5 : 35) + 0.1 * sum);
  return true;
}
EXPORT int Diagnostics_GetLoggedHours(Diagnostics *d, int target) {
  static const int base[] = {1200, 800, 950};
  if (!Open(d->sys) || target < SYNTH || target > RF_AMPLIFIER) return false;
  int run = std::chrono::duration_cast<std::chrono::hours>(std::chrono::steady_clock::now() - Started).count();
  d->events.Raise(d, SYN_LOGGED_HOURS + target, base[target] + run);
  return true;
}
EXPORT int Diagnostics_UpdateDiagnostics(Diagnostics *d) {
  if (!Open(d->sys)) return false;
  for (int ch = 0; ch < 4; ch++) {
    double forward = RFAmplitude(ch);
    d->data[ch] = Pct(forward);
    d->data[4 + ch] = Pct(forward * 0.02);
    d->data[8 + ch] = Pct(10 + forward / 2);
  }
  d->events.Raise(d, DIAGNOSTICS_UPDATE_AVAILABLE);
  return true;
}
EXPORT AnalogData *Diagnostics_GetDiagnosticsData(Diagnostics *d) { return &d->data; }
EXPORT AnalogDataStr *Diagnostics_GetDiagnosticsDataStr(Diagnostics *d) {
  AnalogDataStr *m = new AnalogDataStr;
  for (auto &kv : d->data) (*m)[DiagnosticNames[kv.first]] = kv.second;
  return m;
}

// VCO mode: its settings (per channel where a channel is given, else for all) and measurements.
enum { VCO_UPDATE_AVAILABLE };
static const char *MeasureNames[] = {"ANLG_INPUT_A_VOLTS", "ANLG_INPUT_B_VOLTS", "ANLG_INPUT_A_PROCESSED", "ANLG_INPUT_B_PROCESSED"};
struct VCO {
  IMSSystem sys;
  Events events;
  bool cic = false, iir = false, saved = false;
  unsigned cic_length = 16, iir_stages = 1;
  double iir_cutoff = 0;
  int gain = 0, route[4] = {}, tracking[4] = {}, mute[4] = {};
  MHz freq_lo[4], freq_hi[4], freq_const[4];
  Percent ampl_lo[4], ampl_hi[4], ampl_const[4];
  AnalogData measured;
};
EXPORT VCO *new_VCO(IMSSystem *s) { return new VCO{s ? *s : IMSSystem{}}; }
DELETE(VCO)
EVENTS(VCO, VCOEvent)
#define VCO_SETTING(Name, Params, ...) \
  EXPORT int VCO_##Name Params { \
    if (!Open(v->sys)) return false; \
    __VA_ARGS__; \
    return true; \
  }
VCO_SETTING(ConfigureCICFilter__SWIG_0, (VCO * v, int on, unsigned n), v->cic = on; v->cic_length = n)
VCO_SETTING(ConfigureCICFilter__SWIG_1, (VCO * v, int on), v->cic = on)
VCO_SETTING(ConfigureIIRFilter__SWIG_0, (VCO * v, int on, double f, unsigned n), v->iir = on; v->iir_cutoff = f; v->iir_stages = n)
VCO_SETTING(ConfigureIIRFilter__SWIG_1, (VCO * v, int on, double f), v->iir = on; v->iir_cutoff = f)
VCO_SETTING(ConfigureIIRFilter__SWIG_2, (VCO * v, int on), v->iir = on)
VCO_SETTING(ApplyDigitalGain, (VCO * v, int g), v->gain = g)
VCO_SETTING(SaveStartupState, (VCO * v), v->saved = true)
EXPORT int VCO_Route(VCO *v, int out, int in) {
  if (!Open(v->sys) || out < 0 || out > 3) return false;
  v->route[out] = in;
  return true;
}
EXPORT int VCO_TrackingMode(VCO *v, int out, int mode) {
  if (!Open(v->sys) || out < 0 || out > 3) return false;
  v->tracking[out] = mode;
  return true;
}
// Sets a value of the channels c names (all where c is null); false where the system isn't connected
// or the channel doesn't exist.
template <class T> static int PerChannel(VCO *v, RFChannel *c, T *values, const T &x) { return Open(v->sys) && SetChannels(c, values, x); }
EXPORT int VCO_SetFrequencyRange__SWIG_0(VCO *v, MHz *lo, MHz *hi, RFChannel *c) {
  NEED(lo, false) NEED(hi, false) NEED(c, false) return PerChannel(v, c, v->freq_lo, *lo) && PerChannel(v, c, v->freq_hi, *hi);
}
EXPORT int VCO_SetFrequencyRange__SWIG_1(VCO *v, MHz *lo, MHz *hi) {
  NEED(lo, false) NEED(hi, false) return PerChannel(v, nullptr, v->freq_lo, *lo) && PerChannel(v, nullptr, v->freq_hi, *hi);
}
EXPORT int VCO_SetAmplitudeRange__SWIG_0(VCO *v, Percent *lo, Percent *hi, RFChannel *c) {
  NEED(lo, false) NEED(hi, false) NEED(c, false) return PerChannel(v, c, v->ampl_lo, *lo) && PerChannel(v, c, v->ampl_hi, *hi);
}
EXPORT int VCO_SetAmplitudeRange__SWIG_1(VCO *v, Percent *lo, Percent *hi) {
  NEED(lo, false) NEED(hi, false) return PerChannel(v, nullptr, v->ampl_lo, *lo) && PerChannel(v, nullptr, v->ampl_hi, *hi);
}
EXPORT int VCO_SetConstantFrequency__SWIG_0(VCO *v, MHz *f, RFChannel *c) { NEED(f, false) NEED(c, false) return PerChannel(v, c, v->freq_const, *f); }
EXPORT int VCO_SetConstantFrequency__SWIG_1(VCO *v, MHz *f) { NEED(f, false) return PerChannel(v, nullptr, v->freq_const, *f); }
EXPORT int VCO_SetConstantAmplitude__SWIG_0(VCO *v, Percent *a, RFChannel *c) { NEED(a, false) NEED(c, false) return PerChannel(v, c, v->ampl_const, *a); }
EXPORT int VCO_SetConstantAmplitude__SWIG_1(VCO *v, Percent *a) { NEED(a, false) return PerChannel(v, nullptr, v->ampl_const, *a); }
EXPORT int VCO_RFMute__SWIG_0(VCO *v, int m, RFChannel *c) { NEED(c, false) return PerChannel(v, c, v->mute, m); }
EXPORT int VCO_RFMute__SWIG_1(VCO *v, int m) { return PerChannel(v, nullptr, v->mute, m); }
EXPORT int VCO_RFMute__SWIG_2(VCO *v) { return PerChannel(v, nullptr, v->mute, 1); }
EXPORT int VCO_ReadVoltageInput(VCO *v) {
  if (!Open(v->sys)) return false;
  const double in[2] = {40, 65};
  for (int i = 0; i < 2; i++) {
    v->measured[i] = Pct(in[i]);
    v->measured[2 + i] = Pct(std::min(100.0, in[i] * (1 << v->gain)));
  }
  v->events.Raise(v, VCO_UPDATE_AVAILABLE);
  return true;
}
EXPORT AnalogData *VCO_GetVoltageInputData(VCO *v) { return &v->measured; }
EXPORT AnalogDataStr *VCO_GetVoltageInputDataStr(VCO *v) {
  AnalogDataStr *m = new AnalogDataStr;
  for (auto &kv : v->measured) (*m)[MeasureNames[kv.first]] = kv.second;
  return m;
}
