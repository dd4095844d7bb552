// STAND-IN (see sim.h): the simulated controller's memory: its image table with the image data, its
// tone buffer, and its file system (a table of at most FileEntries files in FileSystemBytes of
// storage).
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

struct Memory {
  int next_handle = 1;
  std::vector<StoredImage> images;
  std::vector<StoredFile> files;
  ToneBuffer tonebuffer{0};  // the tone buffer last downloaded (none: no entries)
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
