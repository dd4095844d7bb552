// STAND-IN (see stubs.h): image projects, saved to and loaded from the stand-in's own plain file
// format (data.h): a header line "IMSPROJECT 1", then the image groups, the free images, the tone
// buffers and the compensation functions, each container's name and UUID and a count followed by
// its objects, then "END". An image group keeps its sequence: each entry with its kind and values,
// and the termination action, value and the sequence to insert before.
#include <cstdio>
#include <fstream>
#include <sstream>
#include "data.h"

PlainWriter &PlainWriter::Num(double v) {
  char b[32];
  snprintf(b, sizeof b, " %.17g", v);
  o << b;
  return *this;
}
PlainWriter &PlainWriter::Str(const std::string &s) {
  o << ' ' << s.size() << ':' << s;
  return *this;
}
double PlainReader::Num() {
  double v = 0;
  if (!(i >> v)) ok = false;
  return v;
}
std::string PlainReader::Str() {
  size_t n = 0;
  char colon = 0;
  if (!(i >> n) || !i.get(colon) || colon != ':' || n > (1u << 30)) {
    ok = false;
    return "";
  }
  std::string s(n, '\0');
  if (!i.read(&s[0], n)) ok = false;
  return s;
}
bool PlainReader::Key(const char *k) {
  std::string t;
  if (!(i >> t) || t != k) ok = false;
  return ok;
}

template <class C> static void WriteMeta(PlainWriter &w, const C &c) {
  w.Str(c.name).Num(c.modified);
  for (uint8_t b : c.uuid) w.Num(b);
}
template <class C> static void ReadMeta(PlainReader &r, C &c) {
  c.name = r.Str();
  c.modified = (time_t)r.Num();
  for (uint8_t &b : c.uuid) b = (uint8_t)r.Num();
}
static void WriteFap(PlainWriter &w, const FAP &f) { w.Num(f.freq.hz).Num(f.ampl.v).Num(f.phase.v); }
static void ReadFap(PlainReader &r, FAP &f) {
  f.freq.hz = r.Num();
  f.ampl.v = r.Num();
  f.phase.v = r.Num();
}

void Write(PlainWriter &w, const iMSImage &img) {
  w.Key("image");
  WriteMeta(w, img);
  w.Num(img.ClockRate.hz).Num(img.ExtClockDivide).Str(img.Description).Num(img.items.size());
  for (const ImagePoint &p : img.items) {
    w.Key("p");
    for (const FAP &f : p.ch) WriteFap(w, f);
    w.Num(p.synca[0]).Num(p.synca[1]).Num(p.syncd);
  }
}
bool Read(PlainReader &r, iMSImage &img) {
  if (!r.Key("image")) return false;
  ReadMeta(r, img);
  img.ClockRate.hz = r.Num();
  img.ExtClockDivide = (int)r.Num();
  img.Description = r.Str();
  size_t n = (size_t)r.Num();
  img.items.clear();
  for (size_t k = 0; k < n && r.Key("p"); k++) {
    ImagePoint p;
    for (FAP &f : p.ch) ReadFap(r, f);
    p.synca[0] = (float)r.Num();
    p.synca[1] = (float)r.Num();
    p.syncd = (unsigned)r.Num();
    img.items.push_back(p);
  }
  return r.ok;
}

void Write(PlainWriter &w, const ToneBuffer &tb) {
  w.Key("tonebuffer");
  WriteMeta(w, tb);
  w.Num(tb.items.size());
  for (const TBEntry &e : tb.items) {
    w.Key("e");
    for (const FAP &f : e.ch) WriteFap(w, f);
  }
}
bool Read(PlainReader &r, ToneBuffer &tb) {
  if (!r.Key("tonebuffer")) return false;
  ReadMeta(r, tb);
  size_t n = (size_t)r.Num();
  tb.items.clear();
  for (size_t k = 0; k < n && r.Key("e"); k++) {
    TBEntry e;
    for (FAP &f : e.ch) ReadFap(r, f);
    tb.items.push_back(e);
  }
  return r.ok;
}

void Write(PlainWriter &w, const CompensationTable &t) {
  w.Key("table");
  WriteMeta(w, t);
  w.Num(t.LowerFrequency.hz).Num(t.UpperFrequency.hz).Num(t.items.size());
  for (const CompensationPoint &p : t.items)
    w.Key("c").Num(p.Amplitude.v).Num(p.Phase.v).Num(p.SyncDig).Num(p.SyncAnlg);
}
bool Read(PlainReader &r, CompensationTable &t) {
  if (!r.Key("table")) return false;
  ReadMeta(r, t);
  t.LowerFrequency.hz = r.Num();
  t.UpperFrequency.hz = r.Num();
  size_t n = (size_t)r.Num();
  t.items.clear();
  for (size_t k = 0; k < n && r.Key("c"); k++) {
    CompensationPoint p;
    p.Amplitude.v = r.Num();
    p.Phase.v = r.Num();
    p.SyncDig = (unsigned)r.Num();
    p.SyncAnlg = r.Num();
    t.items.push_back(p);
  }
  return r.ok;
}

static void Write(PlainWriter &w, const ImageSequence &s) {
  w.Key("sequence");
  WriteMeta(w, s);
  w.Num(s.action).Num(s.value).Num(s.insert_before != nullptr);
  if (s.insert_before) Write(w, *s.insert_before);
  w.Num(s.items.size());
  for (const std::shared_ptr<SequenceEntry> &e : s.items) {
    auto i = std::dynamic_pointer_cast<ImageSequenceEntry>(e);
    auto t = std::dynamic_pointer_cast<ToneSequenceEntry>(e);
    w.Key(i ? "imageentry" : t ? "toneentry" : "entry");
    for (uint8_t b : e->uuid) w.Num(b);
    w.Num(e->rpts).Num(e->sync_out_delay.n);
    for (const MHz &f : e->offset) w.Num(f.hz);
    if (i) w.Num(i->IntOsc.hz).Num(i->ExtDiv).Num(i->RptType).Num(i->PostImgDelay.n);
    if (t) w.Num(t->tbc).Num(t->initial);
  }
}
static bool Read(PlainReader &r, ImageSequence &s) {
  if (!r.Key("sequence")) return false;
  ReadMeta(r, s);
  s.action = (int)r.Num();
  s.value = (int)r.Num();
  s.insert_before.reset();
  if (r.Num() != 0 && !Read(r, *(s.insert_before = std::make_shared<ImageSequence>()))) return false;
  size_t n = (size_t)r.Num();
  s.items.clear();
  for (size_t k = 0; k < n && r.ok; k++) {
    std::string kind;
    r.i >> kind;
    auto i = kind == "imageentry" ? std::make_shared<ImageSequenceEntry>() : nullptr;
    auto t = kind == "toneentry" ? std::make_shared<ToneSequenceEntry>() : nullptr;
    std::shared_ptr<SequenceEntry> e = i ? i : t ? t : kind == "entry" ? std::make_shared<SequenceEntry>() : nullptr;
    if (!e) return r.ok = false;
    for (uint8_t &b : e->uuid) b = (uint8_t)r.Num();
    e->rpts = (int)r.Num();
    e->sync_out_delay.n = r.Num();
    for (MHz &f : e->offset) f.hz = r.Num();
    if (i) {
      i->IntOsc.hz = r.Num();
      i->ExtDiv = (int)r.Num();
      i->RptType = (int)r.Num();
      i->PostImgDelay.n = r.Num();
    }
    if (t) {
      t->tbc = (int)r.Num();
      t->initial = (unsigned)r.Num();
    }
    s.items.push_back(e);
  }
  return r.ok;
}

static void Write(PlainWriter &w, const ImageGroup &g) {
  w.Key("group");
  WriteMeta(w, g);
  w.Str(g.Author).Str(g.Company).Str(g.Revision).Str(g.Description).Num(g.created).Num(g.items.size());
  for (const iMSImage &i : g.items) Write(w, i);
  Write(w, g.Sequence);
}
static bool Read(PlainReader &r, ImageGroup &g) {
  if (!r.Key("group")) return false;
  ReadMeta(r, g);
  g.Author = r.Str();
  g.Company = r.Str();
  g.Revision = r.Str();
  g.Description = r.Str();
  g.created = (time_t)r.Num();
  size_t n = (size_t)r.Num();
  g.items.clear();
  for (size_t k = 0; k < n && r.ok; k++) {
    g.items.emplace_back();
    Read(r, g.items.back());
  }
  return r.ok && Read(r, g.Sequence);
}
static void Write(PlainWriter &w, const CompensationFunction &f) {
  w.Key("function");
  WriteMeta(w, f);
  w.Num(f.items.size());
  for (const CompensationTable &t : f.items) Write(w, t);
}
static bool Read(PlainReader &r, CompensationFunction &f) {
  if (!r.Key("function")) return false;
  ReadMeta(r, f);
  size_t n = (size_t)r.Num();
  f.items.clear();
  for (size_t k = 0; k < n && r.ok; k++) {
    f.items.emplace_back();
    Read(r, f.items.back());
  }
  return r.ok;
}
template <class C> static void WriteAll(PlainWriter &w, const char *key, const C &c) {
  w.Key(key);
  WriteMeta(w, c);
  w.Num(c.items.size());
  for (auto &x : c.items) Write(w, x);
}
template <class C> static bool ReadAll(PlainReader &r, const char *key, C &c) {
  if (!r.Key(key)) return false;
  ReadMeta(r, c);
  size_t n = (size_t)r.Num();
  c.items.clear();
  for (size_t k = 0; k < n && r.ok; k++) {
    c.items.emplace_back();
    Read(r, c.items.back());
  }
  return r.ok;
}

struct ImageProject {
  ImageGroupList ImageGroupContainer;
  ImageGroup FreeImageContainer;
  ToneBufferList ToneBufferContainer;
  CompensationFunctionList CompensationFunctionContainer;
};

EXPORT int ImageProject_Save(ImageProject *p, const char *file) {
  NEED(file, false)
  std::ofstream o(file, std::ios::binary);
  PlainWriter w{o};
  o << "IMSPROJECT 1";
  WriteAll(w, "groups", p->ImageGroupContainer);
  Write(w, p->FreeImageContainer);
  WriteAll(w, "tonebuffers", p->ToneBufferContainer);
  WriteAll(w, "functions", p->CompensationFunctionContainer);
  w.Key("END");
  o << '\n';
  return o.good();
}
// A missing or malformed file leaves the project as it was and answers false.
EXPORT int ImageProject_Load(ImageProject *p, const char *file) {
  NEED(file, false)
  std::ifstream i(file, std::ios::binary);
  PlainReader r{i};
  ImageProject q;
  if (!i || !r.Key("IMSPROJECT") || r.Num() != 1 || !ReadAll(r, "groups", q.ImageGroupContainer) ||
      !Read(r, q.FreeImageContainer) || !ReadAll(r, "tonebuffers", q.ToneBufferContainer) ||
      !ReadAll(r, "functions", q.CompensationFunctionContainer) || !r.Key("END"))
    return false;
  *p = q;
  return true;
}
EXPORT ImageProject *new_ImageProject__SWIG_0() { return new ImageProject; }
EXPORT ImageProject *new_ImageProject__SWIG_1(const char *file) {
  NEED(file, nullptr)
  ImageProject *p = new ImageProject;
  if (!ImageProject_Load(p, file)) SetApplicationException((std::string("Cannot load image project ") + file).c_str());
  return p;
}
DELETE(ImageProject)
EXPORT void ImageProject_Clear(ImageProject *p) { *p = ImageProject(); }
OBJECT(ImageProject, ImageGroupContainer, ImageGroupList)
OBJECT(ImageProject, FreeImageContainer, ImageGroup)
OBJECT(ImageProject, ToneBufferContainer, ToneBufferList)
OBJECT(ImageProject, CompensationFunctionContainer, CompensationFunctionList)
