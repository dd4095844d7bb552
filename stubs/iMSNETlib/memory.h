// STAND-IN (see sim.h): the simulated controller's memory (its image table with the image data).
// Where IMS_STANDIN_DIR is set, the memory lives in the file "controller.mem" in that folder (the
// plain format of data.h), read before each use and written after each change, so that programs
// sharing the folder share one controller; elsewhere it lives in the process only.
#pragma once
#include <mutex>
#include "data.h"

const uint32_t MemoryBytes = 64u << 20;

struct StoredImage {
  int handle;
  uint32_t address, fmt;
  int size;
  iMSImage image;
};

struct Memory {
  int next_handle = 1;
  std::vector<StoredImage> images;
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
