// STAND-IN (see memory.h): the simulated controller's memory, kept in IMS_STANDIN_DIR where set.
#include <sys/stat.h>
#include <cstdlib>
#include <fstream>
#include "memory.h"

static std::recursive_mutex memory_mutex;
static Memory memory;

// The memory file as this process last read or wrote it: it is read again only once another program
// has replaced it.
static std::string seen_file;
static struct stat seen;
static bool Unchanged(const std::string &file, const struct stat &st) {
  return file == seen_file && st.st_ino == seen.st_ino && st.st_size == seen.st_size &&
         st.st_mtim.tv_sec == seen.st_mtim.tv_sec && st.st_mtim.tv_nsec == seen.st_mtim.tv_nsec;
}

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
  count = r.Key("files") ? (size_t)r.Num() : 0;
  for (size_t k = 0; k < count && r.Key("file"); k++) {
    StoredFile f;
    f.type = (int)r.Num();
    f.address = (uint32_t)r.Num();
    f.def = r.Num() != 0;
    f.name = r.Str();
    std::string data = r.Str();
    f.data.assign(data.begin(), data.end());
    n.files.push_back(f);
  }
  Read(r, n.tonebuffer);
  r.Key("startup");
  n.has_startup = r.Num() != 0;
#define READ_VALUE(T, F) n.startup.F = (T)r.Num();
#define READ_OBJECT(T, F) NumberOf(n.startup.F) = r.Num();
  STARTUP_VALUES(READ_VALUE)
  STARTUP_OBJECTS(READ_OBJECT)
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
  w.Key("files").Num(m.files.size());
  for (const StoredFile &f : m.files)
    w.Key("file").Num(f.type).Num(f.address).Num(f.def).Str(f.name).Str(std::string(f.data.begin(), f.data.end()));
  Write(w, m.tonebuffer);
  StartupConfiguration s = m.startup;
  w.Key("startup").Num(m.has_startup);
#define WRITE_VALUE(T, F) w.Num(s.F);
#define WRITE_OBJECT(T, F) w.Num(NumberOf(s.F));
  STARTUP_VALUES(WRITE_VALUE)
  STARTUP_OBJECTS(WRITE_OBJECT)
  o << '\n';
  o.close();
  rename((file + ".new").c_str(), file.c_str());
  seen_file = stat(file.c_str(), &seen) == 0 ? file : "";
}

Access::Access() : lock(memory_mutex), m(memory) {
  std::string file = MemoryFile();
  if (file.empty()) return;
  struct stat st;
  bool exists = stat(file.c_str(), &st) == 0;
  if (exists && Unchanged(file, st)) return;
  Load(m);
  seen_file = exists ? file : "";
  seen = st;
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

bool Memory::FindSpace(size_t length, uint32_t &address) const {
  std::vector<std::pair<uint32_t, uint32_t>> used;
  for (auto &f : files) used.push_back({f.address, f.address + (uint32_t)f.data.size()});
  std::sort(used.begin(), used.end());
  uint32_t at = 0;
  for (auto &u : used) {
    if (u.first >= at + length) break;
    at = std::max(at, u.second);
  }
  if (at + length > FileSystemBytes) return false;
  address = at;
  return true;
}
int Memory::AddFile(int type, bool def, const std::string &name, const std::vector<uint8_t> &data) {
  uint32_t address;
  if (files.size() >= FileEntries || !FindSpace(data.size(), address)) return -1;
  if (def)
    for (auto &f : files)
      if (f.type == type) f.def = false;
  files.push_back({type, address, def, name, data});
  return files.size() - 1;
}
int Memory::File(const char *name) const {
  for (size_t i = 0; i < files.size(); i++)
    if (files[i].name == name) return i;
  return -1;
}
