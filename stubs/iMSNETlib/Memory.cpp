// STAND-IN (see memory.h): the simulated controller's memory, kept in IMS_STANDIN_DIR where set.
#include <cstdlib>
#include <fstream>
#include "memory.h"

static std::recursive_mutex memory_mutex;
static Memory memory;

static std::string MemoryFile() {
  const char *dir = getenv("IMS_STANDIN_DIR");
  return dir && *dir ? std::string(dir) + "/controller.mem" : "";
}

static void Load(Memory &m) {
  std::ifstream i(MemoryFile(), std::ios::binary);
  PlainReader r{i};
  if (!i) m = Memory();  // a new folder holds a new controller's empty memory
  if (!i || !r.Key("IMSMEMORY")) return;
  Memory n;
  n.next_handle = (int)r.Num();
  size_t count = (size_t)r.Num();
  for (size_t k = 0; k < count && r.Key("stored"); k++) {
    StoredImage s;
    s.handle = (int)r.Num();
    s.address = (uint32_t)r.Num();
    s.fmt = (uint32_t)r.Num();
    s.size = (int)r.Num();
    Read(r, s.image);
    n.images.push_back(s);
  }
  if (r.ok) m = n;
}

static void Save(const Memory &m) {
  std::string file = MemoryFile();
  std::ofstream o(file + ".new", std::ios::binary);
  PlainWriter w{o};
  o << "IMSMEMORY";
  w.Num(m.next_handle).Num(m.images.size());
  for (const StoredImage &s : m.images) {
    w.Key("stored").Num(s.handle).Num(s.address).Num(s.fmt).Num(s.size);
    Write(w, s.image);
  }
  o << '\n';
  o.close();
  rename((file + ".new").c_str(), file.c_str());
}

Access::Access() : lock(memory_mutex), m(memory) {
  if (!MemoryFile().empty()) Load(m);
}
Access::~Access() {
  if (changed && !MemoryFile().empty()) Save(m);
}

StoredImage *Memory::Image(int handle) {
  for (auto &s : images)
    if (s.handle == handle) return &s;
  return nullptr;
}
StoredImage *Memory::Image(const UUID &uuid) {
  for (auto &s : images)
    if (s.image.uuid == uuid) return &s;
  return nullptr;
}
uint32_t Memory::End() const {
  uint32_t end = 0;
  for (auto &s : images) end = std::max(end, s.address + (uint32_t)s.size);
  return end;
}
