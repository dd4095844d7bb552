// STAND-IN (see sim.h): the simulated controller's memory: its image table with the image data, its
// tone buffer, its file system (a table of at most FileEntries files in FileSystemBytes of storage)
// and its stored startup configuration.
// Where IMS_STANDIN_DIR is set, the memory lives in the file "controller.mem" in that folder (the
// plain format of data.h), read before each use and written after each change, so that programs
// sharing the folder share one controller; elsewhere it lives in the process only.
#pragma once
#include <mutex>
#include "data.h"

const uint32_t MemoryBytes = 64u << 20, FileSystemBytes = 1u << 20;
const size_t FileEntries = 32;
enum { NO_FILE, COMPENSATION_TABLE, TONE_BUFFER, DDS_SCRIPT, USER_DATA = 15 };

struct StoredImage {
  int handle;
  uint32_t address, fmt;
  int size;
  iMSImage image;
};

struct ImageTableEntry {
  int Handle = 0;
  uint32_t Address = 0;
  int NPts = 0, Size = 0;
  uint32_t Format = 0;
  UUID uuid{};
  std::string Name;
};

struct StoredFile {
  int type;
  uint32_t address;
  bool def;
  std::string name;
  std::vector<uint8_t> data;
};

// The startup configuration's fields: values, and unit objects (by their number).
#define STARTUP_VALUES(X)                                                                                        \
  X(int, AmplitudeControlSource) X(int, RFGate) X(int, RFBias12) X(int, RFBias34) X(int, ExtEquipmentEnable)     \
  X(int, LTBUseAmplitudeCompensation) X(int, LTBUsePhaseCompensation) X(int, LTBControlSource)                  \
  X(uint8_t, LocalToneIndex) X(int, ChannelReversal) X(int, ImageUseAmplitudeCompensation)                      \
  X(int, ImageUsePhaseCompensation) X(int, upd_clk) X(int, XYCompEnable) X(int, LEDGreen) X(int, LEDYellow)      \
  X(int, LEDRed) X(uint8_t, GPOutput) X(int, ResetOnUnhealthy) X(int, CommsHealthyCheckEnabled)                 \
  X(unsigned, CommsHealthyCheckTimerMilliseconds) X(int, SyncDigitalSource) X(int, SyncAnalogASource)           \
  X(int, SyncAnalogBSource) X(int, PLLMode) X(int, PhaseAccClear)
#define STARTUP_OBJECTS(X)                                                                                       \
  X(Percent, RFAmplitudeCh1) X(Percent, RFAmplitudeCh2) X(Percent, RFAmplitudeCh3) X(Percent, RFAmplitudeCh4)  \
  X(Percent, DDSPower) X(Degrees, PhaseTuneCh1) X(Degrees, PhaseTuneCh2) X(Degrees, PhaseTuneCh3)               \
  X(Degrees, PhaseTuneCh4) X(kHz, ExtClockFrequency)
#define STARTUP_FIELD(T, F) T F{};
struct StartupConfiguration {
  STARTUP_VALUES(STARTUP_FIELD)
  STARTUP_OBJECTS(STARTUP_FIELD)
};
// Makes the signal path fields of a stored startup configuration the controller's state (SignalPath.cpp).
void ApplyStartupPath(const StartupConfiguration &c);
inline double &NumberOf(Value &x) { return x.v; }
inline double &NumberOf(Frequency &x) { return x.hz; }

struct Memory {
  int next_handle = 1;
  std::vector<StoredImage> images;
  std::vector<StoredFile> files;
  ToneBuffer tonebuffer{0};  // the tone buffer last downloaded (none: no entries)
  bool has_startup = false;
  StartupConfiguration startup;
  bool FindSpace(size_t length, uint32_t &address) const;  // the first free gap that fits
  int AddFile(int type, bool def, const std::string &name, const std::vector<uint8_t> &data);  // its index, or -1
  int File(const char *name) const;  // its index, or -1
  StoredImage *Image(int handle);
  StoredImage *Image(const UUID &uuid);
  uint32_t End() const;  // the first address past what is stored
};

// Access to the memory while an Access lives; Changed() has it written back when it ends.
struct Access {
  std::unique_lock<std::recursive_mutex> lock;
  Memory &m;
  bool changed = false;
  Access();
  ~Access();
  void Changed() { changed = true; }
};
