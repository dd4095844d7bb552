// STAND-IN (see stubs.h): the binding's data classes, held for real in this process.
#include <cstdio>
#include <random>
#include "data.h"

// UUID: 16 bytes.
UUID NewUUID() {
  static std::mt19937_64 gen{std::random_device{}()};
  UUID u;
  for (auto &b : u) b = (uint8_t)gen();
  u[6] = (u[6] & 0x0F) | 0x40;
  u[8] = (u[8] & 0x3F) | 0x80;
  return u;
}

EXPORT UUID *new_UUID__SWIG_0() { return new UUID{}; }
EXPORT UUID *new_UUID__SWIG_1(UUID *o) { NEED(o, nullptr); return new UUID(*o); }
DELETE(UUID)
EXPORT int UUID_empty(UUID *u) { return u->empty(); }
EXPORT unsigned UUID_size(UUID *u) { return u->size(); }
EXPORT void UUID_swap(UUID *u, UUID *v) { NEED(v, ); u->swap(*v); }
EXPORT uint8_t UUID_get(UUID *u, unsigned n) { return n < u->size() ? (*u)[n] : 0; }
EXPORT void UUID_set(UUID *u, unsigned n, uint8_t v) { if (n < u->size()) (*u)[n] = v; }
EXPORT uint8_t UUID_front(UUID *u) { return u->front(); }
EXPORT uint8_t UUID_back(UUID *u) { return u->back(); }
EXPORT void UUID_fill(UUID *u, uint8_t v) { u->fill(v); }
EXPORT char *UUID___str__(UUID *u) {
  std::string s;
  char b[3];
  for (size_t i = 0; i < u->size(); i++) {
    if (i == 4 || i == 6 || i == 8 || i == 10) s += '-';
    snprintf(b, sizeof b, "%02x", (*u)[i]);
    s += b;
  }
  return ReturnString(s);
}

SEQ_LIST(StringList)
NEW_LIST(StringList)
#define NEW_VECTOR(C) \
  EXPORT C *new_##C##__SWIG_0() { return new C; } \
  EXPORT C *new_##C##__SWIG_1(C *o) { NEED(o, nullptr) return new C(*o); }
SEQ_CORE(StringVector)
NEW_VECTOR(StringVector)
SEQ_CORE(ByteVector)
NEW_VECTOR(ByteVector)

// Units.
EXPORT Frequency *new_Frequency(double hz) { Frequency *f = new Frequency; f->hz = hz; return f; }
DELETE(Frequency)
EXPORT double Frequency_getvalue(Frequency *f) { return f->hz; }
EXPORT void Frequency_setvalue(Frequency *f, double v) { f->hz = v; }
#define FREQUENCY(C, scale) \
  EXPORT C *new_##C(double v) { C *f = new C; f->hz = v * scale; return f; } \
  DELETE(C) \
  UPCAST(C, Frequency) \
  EXPORT double C##_getvalue(C *f) { return f->hz / scale; } \
  EXPORT void C##_setvalue(C *f, double v) { f->hz = v * scale; }
FREQUENCY(kHz, 1e3)
FREQUENCY(MHz, 1e6)

#define PLAIN(C) \
  EXPORT C *new_##C##__SWIG_0() { return new C; } \
  EXPORT C *new_##C##__SWIG_1(double v) { C *p = new C; p->v = v; return p; } \
  DELETE(C) \
  EXPORT double C##_getvalue(C *p) { return p->v; } \
  EXPORT void C##_setvalue(C *p, double v) { p->v = v; }
PLAIN(Percent)
PLAIN(Degrees)
PLAIN(Micrometre)

#define COUNT(C, T) \
  EXPORT C *new_##C##__SWIG_0() { return new C; } \
  EXPORT C *new_##C##__SWIG_1(C *o) { NEED(o, nullptr) return new C(*o); } \
  EXPORT C *new_##C##__SWIG_2(T n) { return new C{n}; } \
  DELETE(C) \
  EXPORT T C##_count(C *p) { return p->n; }
COUNT(NanoSeconds, uint64_t)
COUNT(PostDelay, uint16_t)
COUNT(UnitIntDuration, int)
COUNT(UnitFloatDuration, double)
#define RATIO(C, num, den) \
  struct C {}; \
  EXPORT C *new_##C() { return new C; } \
  DELETE(C) \
  EXPORT int C##_num_get() { return num; } \
  EXPORT int C##_den_get() { return den; }
RATIO(PostDelayRatio, 1, 10000)
RATIO(UnitRatio, 1, 1)

// RF channels.
int ChannelIndex(const RFChannel *c) {
  NEED(c, -1)
  if (c->value < ChannelMin || c->value > ChannelMax) {
    SetArgumentOutOfRangeException("not a single RF channel", "channel");
    return -1;
  }
  return c->value - ChannelMin;
}
bool ChannelRange(const RFChannel *c, int &first, int &last) {
  NEED(c, false)
  if (c->value == ChannelAll) {
    first = 0;
    last = ChannelMax - ChannelMin;
    return true;
  }
  first = last = ChannelIndex(c);
  return first >= 0;
}
EXPORT RFChannel *new_RFChannel__SWIG_0() { return new RFChannel; }
EXPORT RFChannel *new_RFChannel__SWIG_1(int v) { return new RFChannel{v}; }
DELETE(RFChannel)
VALUE(RFChannel, value, int)
EXPORT int RFChannel_min_get() { return ChannelMin; }
EXPORT int RFChannel_max_get() { return ChannelMax; }
EXPORT int RFChannel_all_get() { return ChannelAll; }
EXPORT int RFChannel_IsAll(RFChannel *c) { return c->value == ChannelAll; }
EXPORT int RFChannel___val__(RFChannel *c) { return c->value; }
EXPORT RFChannel *RFChannel___set__(RFChannel *c, int v) { c->value = v; return c; }
// Stepping goes round: past the last channel (or from all) to the first, and back.
EXPORT RFChannel *RFChannel_PlusPlusPrefix(RFChannel *c) {
  c->value = c->value >= ChannelMin && c->value < ChannelMax ? c->value + 1 : ChannelMin;
  return c;
}
EXPORT RFChannel *RFChannel_MinusMinusPrefix(RFChannel *c) {
  c->value = c->value > ChannelMin && c->value <= ChannelMax ? c->value - 1 : ChannelMax;
  return c;
}
EXPORT RFChannel *RFChannel_PlusPlusPostfix(RFChannel *c, int) { RFChannel *old = new RFChannel(*c); RFChannel_PlusPlusPrefix(c); return old; }
EXPORT RFChannel *RFChannel_MinusMinusPostfix(RFChannel *c, int) { RFChannel *old = new RFChannel(*c); RFChannel_MinusMinusPrefix(c); return old; }

// Frequency, amplitude and phase.
EXPORT FAP *new_FAP__SWIG_0() { return new FAP; }
EXPORT FAP *new_FAP__SWIG_1(double f, double a, double p) { FAP *x = new FAP; x->freq = InMHz(f); x->ampl.v = a; x->phase.v = p; return x; }
EXPORT FAP *new_FAP__SWIG_2(MHz *f, Percent *a, Degrees *p) { NEED(f, nullptr) NEED(a, nullptr) NEED(p, nullptr) return new FAP{*f, *a, *p}; }
DELETE(FAP)
EXPORT int FAP_Equals(FAP *a, FAP *b) { NEED(b, false) return *a == *b; }
EXPORT int FAP___ne__(FAP *a, FAP *b) { NEED(b, false) return !(*a == *b); }
OBJECT(FAP, freq, MHz)
OBJECT(FAP, ampl, Percent)
OBJECT(FAP, phase, Degrees)

// The per-channel members that ImagePoint and TBEntry share.
#define CHANNELS(C) \
  EXPORT int C##_Equals(C *a, C *b) { NEED(b, false) return *a == *b; } \
  EXPORT FAP *C##_GetFAP(C *p, RFChannel *c) { int i = ChannelIndex(c); return i < 0 ? nullptr : &p->ch[i]; } \
  EXPORT void C##_SetAll(C *p, FAP *f) { NEED(f, ) std::fill(p->ch, p->ch + 4, *f); } \
  EXPORT void C##_SetFAP(C *p, RFChannel *c, FAP *f) { NEED(c, ) NEED(f, ) SetChannels(c, p->ch, *f); } \
  CHANNEL(C, 1, 0) CHANNEL(C, 2, 1) CHANNEL(C, 3, 2) CHANNEL(C, 4, 3)
#define CHANNEL(C, n, i) \
  FIELD(C, FreqCh##n, MHz, ch[i].freq) FIELD(C, AmplCh##n, Percent, ch[i].ampl) FIELD(C, PhaseCh##n, Degrees, ch[i].phase)

// Image points.
static ImagePoint *NewPoint(const FAP *a, const FAP *b, const FAP *c, const FAP *d, float s1, float s2, unsigned sd) {
  NEED(a, nullptr) NEED(b, nullptr) NEED(c, nullptr) NEED(d, nullptr)
  return new ImagePoint{{*a, *b, *c, *d}, {s1, s2}, sd};
}
EXPORT ImagePoint *new_ImagePoint__SWIG_0() { return new ImagePoint; }
EXPORT ImagePoint *new_ImagePoint__SWIG_1(FAP *f) { return NewPoint(f, f, f, f, 0, 0, 0); }
EXPORT ImagePoint *new_ImagePoint__SWIG_2(FAP *a, FAP *b, FAP *c, FAP *d) { return NewPoint(a, b, c, d, 0, 0, 0); }
EXPORT ImagePoint *new_ImagePoint__SWIG_3(FAP *f, float sa, unsigned sd) { return NewPoint(f, f, f, f, sa, sa, sd); }
EXPORT ImagePoint *new_ImagePoint__SWIG_4(FAP *a, FAP *b, FAP *c, FAP *d, float s1, float s2, unsigned sd) { return NewPoint(a, b, c, d, s1, s2, sd); }
EXPORT ImagePoint *new_ImagePoint__SWIG_5(ImagePoint *o) { NEED(o, nullptr) return new ImagePoint(*o); }
DELETE(ImagePoint)
CHANNELS(ImagePoint)
EXPORT unsigned ImagePoint_SyncD_get(ImagePoint *p) { return p->syncd; }
EXPORT void ImagePoint_SyncD_set(ImagePoint *p, unsigned v) { p->syncd = v; }
EXPORT float ImagePoint_SyncA1_get(ImagePoint *p) { return p->synca[0]; }
EXPORT void ImagePoint_SyncA1_set(ImagePoint *p, float v) { p->synca[0] = v; }
EXPORT float ImagePoint_SyncA2_get(ImagePoint *p) { return p->synca[1]; }
EXPORT void ImagePoint_SyncA2_set(ImagePoint *p, float v) { p->synca[1] = v; }
EXPORT float ImagePoint_GetSyncA(ImagePoint *p, int i) { return i == 0 || i == 1 ? p->synca[i] : 0; }
EXPORT void ImagePoint_SetSyncA(ImagePoint *p, int i, float v) { if (i == 0 || i == 1) p->synca[i] = v; }

// Images: a deque of points with a clock rate, an external clock divide and a description.
SEQ_DEQUE(DequeBase_ImagePoint)
NEW_DEQUE(DequeBase_ImagePoint)
static iMSImage *NewImage(unsigned n, const ImagePoint *pt, const Frequency *f, int div, const char *name) {
  NEED(pt, nullptr) NEED(name, nullptr)
  iMSImage *i = new iMSImage(n, *pt, name);
  if (f) i->ClockRate = *f;
  i->ExtClockDivide = div;
  return i;
}
EXPORT iMSImage *new_iMSImage__SWIG_0(const char *name) { NEED(name, nullptr) return new iMSImage(name); }
EXPORT iMSImage *new_iMSImage__SWIG_1() { return new iMSImage; }
EXPORT iMSImage *new_iMSImage__SWIG_2(unsigned n, ImagePoint *pt, const char *name) { return NewImage(n, pt, nullptr, 1, name); }
EXPORT iMSImage *new_iMSImage__SWIG_3(unsigned n, ImagePoint *pt) { return NewImage(n, pt, nullptr, 1, ""); }
EXPORT iMSImage *new_iMSImage__SWIG_4(unsigned n, ImagePoint *pt, Frequency *f, const char *name) { NEED(f, nullptr) return NewImage(n, pt, f, 1, name); }
EXPORT iMSImage *new_iMSImage__SWIG_5(unsigned n, ImagePoint *pt, Frequency *f) { NEED(f, nullptr) return NewImage(n, pt, f, 1, ""); }
EXPORT iMSImage *new_iMSImage__SWIG_6(unsigned n, ImagePoint *pt, int div, const char *name) { return NewImage(n, pt, nullptr, div, name); }
EXPORT iMSImage *new_iMSImage__SWIG_7(unsigned n, ImagePoint *pt, int div) { return NewImage(n, pt, nullptr, div, ""); }
EXPORT iMSImage *new_iMSImage__SWIG_8(iMSImage *o) { NEED(o, nullptr) return new iMSImage(*o); }
DELETE(iMSImage)
UPCAST(iMSImage, DequeBase_ImagePoint)
OBJECT(iMSImage, ClockRate, Frequency)
VALUE(iMSImage, ExtClockDivide, int)
STRING(iMSImage, Description)

// Image groups: a deque of images with its authorship and a sequence; lists of groups.
SEQ_DEQUE(DequeBase_Image)
NEW_DEQUE(DequeBase_Image)
EXPORT ImageGroup *new_ImageGroup__SWIG_0(const char *name) { NEED(name, nullptr) return new ImageGroup(name); }
EXPORT ImageGroup *new_ImageGroup__SWIG_1() { return new ImageGroup; }
EXPORT ImageGroup *new_ImageGroup__SWIG_2(ImageGroup *o) { NEED(o, nullptr) return new ImageGroup(*o); }
DELETE(ImageGroup)
UPCAST(ImageGroup, DequeBase_Image)
EXPORT int ImageGroup_Size(ImageGroup *g) { return g->items.size(); }
STRING(ImageGroup, Author)
STRING(ImageGroup, Company)
STRING(ImageGroup, Revision)
STRING(ImageGroup, Description)
OBJECT(ImageGroup, Sequence, ImageSequence)
EXPORT char *ImageGroup_CreatedTimeFormat_get(ImageGroup *g) {
  char b[32];
  strftime(b, sizeof b, "%Y-%m-%d %H:%M:%S", localtime(&g->created));
  return ReturnString(b);
}
SEQ_LIST(ListBase_ImageGroup)
NEW_LIST(ListBase_ImageGroup)
EXPORT ImageGroupList *new_ImageGroupList() { return new ImageGroupList; }
DELETE(ImageGroupList)
UPCAST(ImageGroupList, ListBase_ImageGroup)

// Image formats: the default one is the one the simulated controller takes.
EXPORT ImageFormat *new_ImageFormat__SWIG_0() { return new ImageFormat; }
EXPORT ImageFormat *new_ImageFormat__SWIG_1(IMSSystem *) { return new ImageFormat; }
DELETE(ImageFormat)
VALUE(ImageFormat, Channels, int)
VALUE(ImageFormat, FreqBytes, int)
VALUE(ImageFormat, AmplBytes, int)
VALUE(ImageFormat, PhaseBytes, int)
VALUE(ImageFormat, SyncBytes, int)
VALUE(ImageFormat, SyncAnlgChannels, int)
VALUE(ImageFormat, EnableAmpl, int)
VALUE(ImageFormat, EnablePhase, int)
VALUE(ImageFormat, EnableSyncDig, int)
VALUE(ImageFormat, CombineChannelPairs, int)
VALUE(ImageFormat, CombineAllChannels, int)

// Tone buffer entries, arrays and buffers.
EXPORT TBEntry *new_TBEntry__SWIG_0() { return new TBEntry; }
EXPORT TBEntry *new_TBEntry__SWIG_1(FAP *f) { NEED(f, nullptr) return new TBEntry{{*f, *f, *f, *f}}; }
EXPORT TBEntry *new_TBEntry__SWIG_2(FAP *a, FAP *b, FAP *c, FAP *d) {
  NEED(a, nullptr) NEED(b, nullptr) NEED(c, nullptr) NEED(d, nullptr) return new TBEntry{{*a, *b, *c, *d}};
}
DELETE(TBEntry)
CHANNELS(TBEntry)

EXPORT TBArray *new_TBArray__SWIG_0() { return new TBArray; }
EXPORT TBArray *new_TBArray__SWIG_1(TBArray *o) { NEED(o, nullptr) return new TBArray(*o); }
DELETE(TBArray)
EXPORT int TBArray_empty(TBArray *a) { return a->empty(); }
EXPORT unsigned TBArray_size(TBArray *a) { return a->size(); }
EXPORT void TBArray_swap(TBArray *a, TBArray *b) { NEED(b, ) a->swap(*b); }
EXPORT TBEntry *TBArray_get(TBArray *a, unsigned n) { return n < a->size() ? &(*a)[n] : nullptr; }
EXPORT void TBArray_set(TBArray *a, unsigned n, TBEntry *e) {
  NEED(e, ) if (OutOfRange(n, 0, a->size(), 1)) return;
  (*a)[n] = *e;
}
EXPORT TBEntry *TBArray_front(TBArray *a) { return &a->front(); }
EXPORT TBEntry *TBArray_back(TBArray *a) { return &a->back(); }
EXPORT void TBArray_fill(TBArray *a, TBEntry *e) { NEED(e, ) a->fill(*e); }

EXPORT ToneBuffer *new_ToneBuffer__SWIG_0() { return new ToneBuffer; }
EXPORT ToneBuffer *new_ToneBuffer__SWIG_1(TBEntry *e) {
  NEED(e, nullptr) ToneBuffer *b = new ToneBuffer;
  std::fill(b->items.begin(), b->items.end(), *e);
  return b;
}
EXPORT ToneBuffer *new_ToneBuffer__SWIG_2(int n) { return new ToneBuffer(n < 0 ? 0 : n); }
EXPORT ToneBuffer *new_ToneBuffer__SWIG_3(ToneBuffer *o) { NEED(o, nullptr) return new ToneBuffer(*o); }
DELETE(ToneBuffer)
EXPORT unsigned ToneBuffer_Size(ToneBuffer *b) { return b->items.size(); }
EXPORT TBEntry *ToneBuffer_getitem(ToneBuffer *b, int i) { return OutOfRange(i, 0, b->items.size(), 1) ? nullptr : &b->items[i]; }
EXPORT TBEntry *ToneBuffer_getitemcopy(ToneBuffer *b, int i) { return OutOfRange(i, 0, b->items.size(), 1) ? nullptr : new TBEntry(b->items[i]); }
EXPORT void ToneBuffer_setitem(ToneBuffer *b, int i, TBEntry *e) {
  NEED(e, ) if (OutOfRange(i, 0, b->items.size(), 1)) return;
  b->items[i] = *e;
  b->Touch();
}
EXPORT int ToneBuffer_Equals(ToneBuffer *a, ToneBuffer *b) { NEED(b, false) return *a == *b; }
EXPORT char *ToneBuffer_Name_get(ToneBuffer *b) { return ReturnString(b->name); }
EXPORT void ToneBuffer_Name_set(ToneBuffer *b, const char *v) { NEED(v, ) b->name = v; }
EXPORT UUID *ToneBuffer_GetUUID_get(ToneBuffer *b) { return new UUID(b->uuid); }
SEQ_LIST(ListBase_ToneBuffer)
NEW_LIST(ListBase_ToneBuffer)
EXPORT ToneBufferList *new_ToneBufferList() { return new ToneBufferList; }
DELETE(ToneBufferList)
UPCAST(ToneBufferList, ListBase_ToneBuffer)

// Compensation points, tables (a deque of points over a frequency range), functions (a deque of
// tables) and lists of functions.
EXPORT CompensationPoint *new_CompensationPoint__SWIG_0() { return new CompensationPoint; }
EXPORT CompensationPoint *new_CompensationPoint__SWIG_1(Percent *a, Degrees *p) { NEED(a, nullptr) NEED(p, nullptr) return new CompensationPoint{*a, *p}; }
EXPORT CompensationPoint *new_CompensationPoint__SWIG_2(Percent *a, Degrees *p, unsigned sd, double sa) {
  NEED(a, nullptr) NEED(p, nullptr) return new CompensationPoint{*a, *p, sd, sa};
}
EXPORT CompensationPoint *new_CompensationPoint__SWIG_3(CompensationPoint *o) { NEED(o, nullptr) return new CompensationPoint(*o); }
DELETE(CompensationPoint)
OBJECT(CompensationPoint, Amplitude, Percent)
OBJECT(CompensationPoint, Phase, Degrees)
VALUE(CompensationPoint, SyncDig, unsigned)
VALUE(CompensationPoint, SyncAnlg, double)

SEQ_DEQUE(DequeBase_CompensationPoint)
NEW_DEQUE(DequeBase_CompensationPoint)
static CompensationTable *NewTable(int depth, const MHz *lo, const MHz *hi, const CompensationPoint &fill) {
  NEED(lo, nullptr) NEED(hi, nullptr)
  if (depth < 0) { SetArgumentOutOfRangeException("negative table depth", "LUTDepth"); return nullptr; }
  CompensationTable *t = new CompensationTable(depth, fill);
  t->LowerFrequency = *lo;
  t->UpperFrequency = *hi;
  return t;
}
EXPORT CompensationTable *new_CompensationTable__SWIG_0() { return new CompensationTable; }
EXPORT CompensationTable *new_CompensationTable__SWIG_1(int n, MHz *lo, MHz *hi) { return NewTable(n, lo, hi, CompensationPoint()); }
EXPORT CompensationTable *new_CompensationTable__SWIG_2(int n, MHz *lo, MHz *hi, CompensationPoint *p) { NEED(p, nullptr) return NewTable(n, lo, hi, *p); }
EXPORT CompensationTable *new_CompensationTable__SWIG_3(CompensationTable *o) { NEED(o, nullptr) return new CompensationTable(*o); }
DELETE(CompensationTable)
UPCAST(CompensationTable, DequeBase_CompensationPoint)
OBJECT(CompensationTable, LowerFrequency, MHz)
OBJECT(CompensationTable, UpperFrequency, MHz)
// The frequency of point i: the range divided evenly over the table's points.
EXPORT MHz *CompensationTable_FrequencyAt(CompensationTable *t, unsigned i) {
  if (OutOfRange(i, 0, t->items.size(), 1)) return nullptr;
  MHz *f = new MHz(t->LowerFrequency);
  if (t->items.size() > 1) f->hz += (t->UpperFrequency.hz - t->LowerFrequency.hz) * i / (t->items.size() - 1);
  return f;
}
SEQ_DEQUE(DequeBase_CompensationTable)
NEW_DEQUE(DequeBase_CompensationTable)
EXPORT CompensationFunction *new_CompensationFunction__SWIG_0() { return new CompensationFunction; }
EXPORT CompensationFunction *new_CompensationFunction__SWIG_1(CompensationFunction *o) { NEED(o, nullptr) return new CompensationFunction(*o); }
DELETE(CompensationFunction)
UPCAST(CompensationFunction, DequeBase_CompensationTable)
SEQ_LIST(ListBase_CompensationFunction)
NEW_LIST(ListBase_CompensationFunction)
EXPORT CompensationFunctionList *new_CompensationFunctionList() { return new CompensationFunctionList; }
DELETE(CompensationFunctionList)
UPCAST(CompensationFunctionList, ListBase_CompensationFunction)
