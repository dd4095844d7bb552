// STAND-IN (see memory.h): the simulated controller's file system: its table, user files written
// and read back, and the managing of its entries. Executing a tone buffer entry makes its tone buffer
// the controller's, as a download does; a compensation table or DDS script entry is accepted, the
// simulated controller keeping no state for them; user data can't be executed.
#include <sstream>
#include "memory.h"

struct FileSystemTableEntry {
  int Type = NO_FILE;
  uint32_t Address = 0, Length = 0;
  bool IsDefault = false;
  std::string Name;
};
EXPORT FileSystemTableEntry *new_FileSystemTableEntry__SWIG_0() { return new FileSystemTableEntry; }
EXPORT FileSystemTableEntry *new_FileSystemTableEntry__SWIG_1(int type, uint32_t addr, uint32_t len, int def) {
  return new FileSystemTableEntry{type, addr, len, def != 0};
}
EXPORT FileSystemTableEntry *new_FileSystemTableEntry__SWIG_2(int type, uint32_t addr, uint32_t len, int def, const char *name) {
  NEED(name, nullptr) return new FileSystemTableEntry{type, addr, len, def != 0, name};
}
DELETE(FileSystemTableEntry)
#define FS_ENTRY(T, F) EXPORT T FileSystemTableEntry_##F##_get(FileSystemTableEntry *e) { return e->F; }
FS_ENTRY(int, Type)
FS_ENTRY(uint32_t, Address)
FS_ENTRY(uint32_t, Length)
FS_ENTRY(int, IsDefault)
EXPORT char *FileSystemTableEntry_Name_get(FileSystemTableEntry *e) { return ReturnString(e->Name); }

// The table of the controller that a system is connected to, read anew at each call.
struct FileSystemTableViewer { IMSSystem sys; };
EXPORT FileSystemTableViewer *new_FileSystemTableViewer(IMSSystem *s) { return s ? new FileSystemTableViewer{*s} : new FileSystemTableViewer{}; }
DELETE(FileSystemTableViewer)
EXPORT int FileSystemTableViewer_IsValid(FileSystemTableViewer *v) { return Open(v->sys); }
EXPORT int FileSystemTableViewer_Entries(FileSystemTableViewer *v) { return Open(v->sys) ? (int)Access().m.files.size() : 0; }
EXPORT FileSystemTableEntry *FileSystemTableViewer_getitemcopy(FileSystemTableViewer *v, int i) {
  Access a;
  if (OutOfRange(i, 0, Open(v->sys) ? a.m.files.size() : 0, 1)) return nullptr;
  const StoredFile &f = a.m.files[i];
  return new FileSystemTableEntry{f.type, f.address, (uint32_t)f.data.size(), f.def, f.name};
}

struct UserFileWriter {
  IMSSystem sys;
  std::vector<uint8_t> data;
  std::string name;
};
EXPORT UserFileWriter *new_UserFileWriter(IMSSystem *s, ByteVector *data, const char *name) {
  NEED(s, nullptr) NEED(data, nullptr) NEED(name, nullptr) return new UserFileWriter{*s, data->items, name};
}
DELETE(UserFileWriter)
// Writes the file as user data where there is space: its index in the table, or -1.
EXPORT int UserFileWriter_Program(UserFileWriter *w) {
  if (!Open(w->sys)) return -1;
  Access a;
  int i = a.m.AddFile(USER_DATA, false, w->name, w->data);
  if (i >= 0) a.Changed();
  return i;
}

struct UserFileReader {
  IMSSystem sys;
  int index;
};
EXPORT UserFileReader *new_UserFileReader__SWIG_0(IMSSystem *s, int index) { return new UserFileReader{s ? *s : IMSSystem{}, index}; }
EXPORT UserFileReader *new_UserFileReader__SWIG_1(IMSSystem *s, const char *name) {
  NEED(s, nullptr) NEED(name, nullptr)
  int i = Open(*s) ? Access().m.File(name) : -1;
  if (i < 0) SetApplicationException((std::string("No file named ") + name).c_str());
  return new UserFileReader{*s, i};
}
DELETE(UserFileReader)
EXPORT int UserFileReader_Readback(UserFileReader *r, ByteVector *data) {
  NEED(data, false)
  Access a;
  if (!Open(r->sys) || r->index < 0 || r->index >= (int)a.m.files.size()) return false;
  data->items = a.m.files[r->index].data;
  return true;
}

struct FileSystemManager { IMSSystem sys; };
EXPORT FileSystemManager *new_FileSystemManager(IMSSystem *s) { return new FileSystemManager{s ? *s : IMSSystem{}}; }
DELETE(FileSystemManager)

// Runs an action on the entry at an index of the table that a holds; false where there is none.
template <class F> static int OnEntry(Access &a, FileSystemManager *fsm, int i, F action) {
  if (!Open(fsm->sys) || i < 0 || i >= (int)a.m.files.size()) return false;
  bool done = action(a.m, i);
  if (done) a.Changed();
  return done;
}
template <class F> static int OnEntry(FileSystemManager *fsm, int i, F action) {
  Access a;
  return OnEntry(a, fsm, i, action);
}
template <class F> static int OnEntry(FileSystemManager *fsm, const char *name, F action) {
  NEED(name, false)
  Access a;
  return OnEntry(a, fsm, a.m.File(name), action);
}
static bool Delete(Memory &m, int i) {
  m.files.erase(m.files.begin() + i);
  return true;
}
// One default per file type.
static bool SetDefault(Memory &m, int i) {
  for (auto &f : m.files)
    if (f.type == m.files[i].type) f.def = false;
  return m.files[i].def = true;
}
static bool ClearDefault(Memory &m, int i) {
  m.files[i].def = false;
  return true;
}
static bool Execute(Memory &m, int i) {
  const StoredFile &f = m.files[i];
  if (f.type != TONE_BUFFER) return f.type == COMPENSATION_TABLE || f.type == DDS_SCRIPT;
  std::istringstream in(std::string(f.data.begin(), f.data.end()));
  PlainReader r{in};
  ToneBuffer tb;
  if (!Read(r, tb)) return false;
  m.tonebuffer = tb;
  return true;
}
#define BY_INDEX_AND_NAME(F) \
  EXPORT int FileSystemManager_##F##__SWIG_0(FileSystemManager *m, int i) { return OnEntry(m, i, F); } \
  EXPORT int FileSystemManager_##F##__SWIG_1(FileSystemManager *m, const char *n) { return OnEntry(m, n, F); }
BY_INDEX_AND_NAME(Delete)
BY_INDEX_AND_NAME(SetDefault)
BY_INDEX_AND_NAME(ClearDefault)
BY_INDEX_AND_NAME(Execute)

// Removes the entries that hold no file or lie outside the storage, and all but the first
// default of a type.
EXPORT int FileSystemManager_Sanitize(FileSystemManager *fsm) {
  if (!Open(fsm->sys)) return false;
  Access a;
  std::vector<StoredFile> kept;
  std::vector<int> defaults;
  for (StoredFile f : a.m.files) {
    if (f.type == NO_FILE || f.data.empty() || f.address + f.data.size() > FileSystemBytes) continue;
    if (f.def && std::find(defaults.begin(), defaults.end(), f.type) != defaults.end()) f.def = false;
    if (f.def) defaults.push_back(f.type);
    kept.push_back(f);
  }
  a.m.files = kept;
  a.Changed();
  return true;
}
EXPORT int FileSystemManager_FindSpace(FileSystemManager *fsm, uint32_t *addr, ByteVector *data) {
  NEED(addr, false) NEED(data, false)
  return Open(fsm->sys) && Access().m.FindSpace(data->items.size(), *addr);
}
