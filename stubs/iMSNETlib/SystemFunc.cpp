// STAND-IN (see sim.h, memory.h): the simulated controller's system functions and its startup
// configuration. Each setting is recorded and answered true (false where the system isn't
// connected). Readings arrive through the events, from the simulated controller's state:
// PIXEL_CHECKSUM_ERROR_COUNT (msg, count): the simulated link is error free, so 0;
// MASTER_CLOCK_REF_MODE (msg, mode) as set; MASTER_CLOCK_REF_FREQ (msg, kHz): 10000 (the internal
// reference), or the external frequency set; MASTER_CLOCK_REF_STATUS (msg, status): no external
// reference is connected, so INTERNAL_LOCKED in the INTERNAL and EXTERNAL_FAILOVER modes and
// EXTERNAL_NOSIGNAL in the others; SYNTH_TEMPERATURE_1 / _2 (msg, degrees C): 30, plus 8 with the
// amplifier on, plus 3 for each pair of RF channels on, plus 1 on sensor 2.
// A stored startup configuration is kept in the controller's memory, and each of its fields for
// which the simulated controller keeps state is that state when it is next connected: the clock
// reference mode, external clock frequency, DDS update clock source, external equipment enable, RF
// gate (the amplifier), RF outputs of channels 1-2 and 3-4, comms health check, and the signal
// path's RF amplitudes, DDS power, amplitude control source, phase tuning, channel reversal,
// compensation enables, local tone buffer control, index and compensation, and synchronous output
// sources. (The LEDs, general purpose output and phase accumulator clear have no simulated state.)
#include "events.h"
#include "memory.h"

enum { PIXEL_CHECKSUM_ERROR_COUNT, MASTER_CLOCK_REF_FREQ, MASTER_CLOCK_REF_MODE, MASTER_CLOCK_REF_STATUS,
       SYNTH_TEMPERATURE_1, SYNTH_TEMPERATURE_2 };
enum { PLL_INTERNAL, EXTERNAL_FIXED, EXTERNAL_AUTO, EXTERNAL_FAILOVER };
enum { EXTERNAL_NOSIGNAL = 0, INTERNAL_LOCKED = 5 };

struct ClockGenConfiguration {
  kHz ClockFreq;
  Percent DutyCycle;
  Degrees OscPhase;
  int ClockPolarity = 0, TriggerPolarity = 0, AlwaysOn = 0, GenerateTrigger = 0;
};
EXPORT ClockGenConfiguration *new_ClockGenConfiguration() { return new ClockGenConfiguration; }
DELETE(ClockGenConfiguration)
OBJECT(ClockGenConfiguration, ClockFreq, kHz)
OBJECT(ClockGenConfiguration, DutyCycle, Percent)
OBJECT(ClockGenConfiguration, OscPhase, Degrees)
VALUE(ClockGenConfiguration, ClockPolarity, int)
VALUE(ClockGenConfiguration, TriggerPolarity, int)
VALUE(ClockGenConfiguration, AlwaysOn, int)
VALUE(ClockGenConfiguration, GenerateTrigger, int)

EXPORT StartupConfiguration *new_StartupConfiguration() { return new StartupConfiguration; }
DELETE(StartupConfiguration)
#define STARTUP_VALUE(T, F) VALUE(StartupConfiguration, F, T)
#define STARTUP_OBJECT(T, F) OBJECT(StartupConfiguration, F, T)
STARTUP_VALUES(STARTUP_VALUE)
STARTUP_OBJECTS(STARTUP_OBJECT)

// The controller's system state.
struct SystemState {
  int heartbeat_ms = 0, nhf_ms = 0, nhf_reset = 0, pll_mode = PLL_INTERNAL, upd_clk = 0;
  bool nhf = false, amplifier = false, external = false, rf12 = false, rf34 = false, clock_gen = false;
  kHz ext_freq;
  ClockGenConfiguration clock;
  static SystemState &The() {
    static SystemState s;
    return s;
  }
};
void ApplyStartup() {
  Access a;
  if (!a.m.has_startup) return;
  SystemState &s = SystemState::The();
  s.pll_mode = a.m.startup.PLLMode;
  s.ext_freq = a.m.startup.ExtClockFrequency;
  s.upd_clk = a.m.startup.upd_clk;
  s.external = a.m.startup.ExtEquipmentEnable;
  s.amplifier = a.m.startup.RFGate;
  s.rf12 = a.m.startup.RFBias12;
  s.rf34 = a.m.startup.RFBias34;
  s.nhf = a.m.startup.CommsHealthyCheckEnabled;
  s.nhf_ms = a.m.startup.CommsHealthyCheckTimerMilliseconds;
  s.nhf_reset = a.m.startup.ResetOnUnhealthy;
  ApplyStartupPath(a.m.startup);
}

struct SystemFunc {
  IMSSystem sys;
  Events events;
};
EXPORT SystemFunc *new_SystemFunc(IMSSystem *s) { return new SystemFunc{s ? *s : IMSSystem{}}; }
DELETE(SystemFunc)
EVENTS(SystemFunc, SystemFuncEvent)
static bool Open(SystemFunc *f) { return f->sys.conn && f->sys.conn->open; }
#define SYSTEM(Name, Params, ...) \
  EXPORT int SystemFunc_##Name Params { \
    if (!Open(f)) return false; \
    SystemState &s = SystemState::The(); \
    __VA_ARGS__; \
    return true; \
  }
SYSTEM(SendHeartbeat, (SystemFunc * f), (void)s)
EXPORT void SystemFunc_StartHeartbeat(SystemFunc *f, int ms) { SystemState::The().heartbeat_ms = Open(f) ? ms : 0; }
EXPORT void SystemFunc_StopHeartbeat(SystemFunc *) { SystemState::The().heartbeat_ms = 0; }
SYSTEM(ConfigureNHF, (SystemFunc * f, int on, int ms, int reset), s.nhf = on; s.nhf_ms = ms; s.nhf_reset = reset)
SYSTEM(ClearNHF, (SystemFunc * f), s.nhf = false)
SYSTEM(EnableAmplifier, (SystemFunc * f, int on), s.amplifier = on)
SYSTEM(EnableExternal, (SystemFunc * f, int on), s.external = on)
SYSTEM(EnableRFChannels, (SystemFunc * f, int a, int b), s.rf12 = a; s.rf34 = b)
SYSTEM(SetDDSUpdateClockSource__SWIG_0, (SystemFunc * f, int src), s.upd_clk = src)
SYSTEM(SetDDSUpdateClockSource__SWIG_1, (SystemFunc * f), s.upd_clk = 0)
SYSTEM(SetClockReferenceMode__SWIG_1, (SystemFunc * f, int mode), s.pll_mode = mode)
EXPORT int SystemFunc_SetClockReferenceMode__SWIG_0(SystemFunc *f, int mode, kHz *freq) {
  NEED(freq, false)
  if (!SystemFunc_SetClockReferenceMode__SWIG_1(f, mode)) return false;
  SystemState::The().ext_freq = *freq;
  return true;
}
SYSTEM(ConfigureClockGenerator, (SystemFunc * f, ClockGenConfiguration *c), if (!c) return false; s.clock = *c; s.clock_gen = true)
SYSTEM(DisableClockGenerator, (SystemFunc * f), s.clock_gen = false)
EXPORT ClockGenConfiguration *SystemFunc_GetClockGenConfiguration(SystemFunc *) { return &SystemState::The().clock; }
EXPORT int SystemFunc_StoreStartupConfig(SystemFunc *f, StartupConfiguration *c) {
  NEED(c, false)
  if (!Open(f)) return false;
  Access a;
  a.m.startup = *c;
  a.m.has_startup = true;
  a.Changed();
  return true;
}

// Requests for a reading: the event brings it.
template <class V> static int Report(SystemFunc *f, int msg, V value) {
  if (!Open(f)) return false;
  f->events.Raise(f, msg, value);
  return true;
}
EXPORT int SystemFunc_GetChecksumErrorCount__SWIG_0(SystemFunc *f, int) { return Report(f, PIXEL_CHECKSUM_ERROR_COUNT, 0); }
EXPORT int SystemFunc_GetChecksumErrorCount__SWIG_1(SystemFunc *f) { return Report(f, PIXEL_CHECKSUM_ERROR_COUNT, 0); }
EXPORT int SystemFunc_GetClockReferenceMode(SystemFunc *f) { return Report(f, MASTER_CLOCK_REF_MODE, SystemState::The().pll_mode); }
EXPORT int SystemFunc_GetClockReferenceFrequency(SystemFunc *f) {
  SystemState &s = SystemState::The();
  return Report(f, MASTER_CLOCK_REF_FREQ, (int)(s.pll_mode == PLL_INTERNAL ? 10000 : s.ext_freq.hz / 1e3));
}
EXPORT int SystemFunc_GetClockReferenceStatus(SystemFunc *f) {
  int mode = SystemState::The().pll_mode;
  return Report(f, MASTER_CLOCK_REF_STATUS, mode == PLL_INTERNAL || mode == EXTERNAL_FAILOVER ? INTERNAL_LOCKED : EXTERNAL_NOSIGNAL);
}
EXPORT int SystemFunc_ReadSystemTemperature(SystemFunc *f, int sensor) {
  SystemState &s = SystemState::The();
  if (sensor != 0 && sensor != 1) return false;
  double t = 30 + (s.amplifier ? 8 : 0) + 3 * (s.rf12 + s.rf34) + sensor;
  return Report(f, sensor ? SYNTH_TEMPERATURE_2 : SYNTH_TEMPERATURE_1, t);
}
