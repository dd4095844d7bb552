// STAND-IN (see stubs.h): the data the binding builds, held for real: units, points, images, image
// groups, tone buffers and compensation tables.
#pragma once
#include "sim.h"

// A frequency is held in Hz; kHz and MHz read and write it in their own unit.
struct Frequency {
  double hz = 0;
  bool operator==(const Frequency &o) const { return hz == o.hz; }
};
struct kHz : Frequency {};
struct MHz : Frequency {};
inline MHz InMHz(double v) { MHz f; f.hz = v * 1e6; return f; }

// Plain values: Percent, Degrees, Micrometre.
struct Value {
  double v = 0;
  bool operator==(const Value &o) const { return v == o.v; }
};
struct Percent : Value {};
struct Degrees : Value {};
struct Micrometre : Value {};

// Durations: a count of a unit (NanoSeconds: ns; PostDelay: PostDelayRatio = 1/10000 s;
// UnitIntDuration: UnitRatio = 1 s; UnitFloatDuration: s).
template <class T, int Unit> struct Count { T n = 0; };
typedef Count<uint64_t, 0> NanoSeconds;
typedef Count<uint16_t, 1> PostDelay;
typedef Count<int, 2> UnitIntDuration;
typedef Count<double, 3> UnitFloatDuration;

// RF channels are 1 to 4; 0 stands for all of them.
enum { ChannelMin = 1, ChannelMax = 4, ChannelAll = 0 };
struct RFChannel { int value = ChannelAll; };
// The channel's index (0..3), or -1 with an ArgumentOutOfRangeException pending.
int ChannelIndex(const RFChannel *c);
// The channels (indexes first to last) that an RFChannel names: one, or all of them; false with an
// ArgumentOutOfRangeException pending for any other value.
bool ChannelRange(const RFChannel *c, int &first, int &last);
// Sets the value of each channel that c names (all of them where c is null).
template <class T> bool SetChannels(const RFChannel *c, T *values, const T &v) {
  int first = 0, last = ChannelMax - ChannelMin;
  if (c && !ChannelRange(c, first, last)) return false;
  std::fill(values + first, values + last + 1, v);
  return true;
}

struct FAP {
  MHz freq;
  Percent ampl;
  Degrees phase;
  bool operator==(const FAP &o) const { return freq == o.freq && ampl == o.ampl && phase == o.phase; }
};

struct ImagePoint {
  FAP ch[4];
  float synca[2] = {0, 0};
  unsigned syncd = 0;
  bool operator==(const ImagePoint &o) const {
    return std::equal(ch, ch + 4, o.ch) && synca[0] == o.synca[0] && synca[1] == o.synca[1] && syncd == o.syncd;
  }
};

typedef Collection<std::deque<ImagePoint>> DequeBase_ImagePoint;
struct iMSImage : DequeBase_ImagePoint {
  Frequency ClockRate;
  int ExtClockDivide = 1;
  std::string Description;
  using DequeBase_ImagePoint::DequeBase_ImagePoint;
};

// Sequence entries are shared (the binding holds a std::shared_ptr for each wrapper). An entry
// compares through Equals, which a managed override (the director) takes over where there is one.
struct SequenceEntry : std::enable_shared_from_this<SequenceEntry> {
  bool (*director)(void *rhs) = nullptr;  // called with a new shared_ptr to rhs, which the caller owns
  UUID uuid{};
  int rpts = 0;
  MHz offset[4];
  UnitFloatDuration sync_out_delay;
  virtual ~SequenceEntry() {}
  virtual bool Same(const SequenceEntry &o) const {  // the native Equals
    return uuid == o.uuid && rpts == o.rpts && std::equal(offset, offset + 4, o.offset) && sync_out_delay.n == o.sync_out_delay.n;
  }
  bool Equals(const SequenceEntry &o) const {
    if (!director) return Same(o);
    return director(new std::shared_ptr<SequenceEntry>(std::const_pointer_cast<SequenceEntry>(o.shared_from_this())));
  }
};
enum { RPT_NONE, RPT_PROGRAM, RPT_FOREVER };
// Image entries: an image (by UUID) with its clock, repeats and post-image delay.
struct ImageSequenceEntry : SequenceEntry {
  Frequency IntOsc;
  int ExtDiv = 1, RptType = RPT_NONE;
  UnitFloatDuration PostImgDelay;
  bool Same(const SequenceEntry &o) const override {
    auto i = dynamic_cast<const ImageSequenceEntry *>(&o);
    return i && SequenceEntry::Same(o) && IntOsc == i->IntOsc && ExtDiv == i->ExtDiv && RptType == i->RptType &&
           PostImgDelay.n == i->PostImgDelay.n;
  }
};
// Tone entries: a tone buffer (by UUID), how it is controlled and the index it starts at.
struct ToneSequenceEntry : SequenceEntry {
  int tbc = 0;
  unsigned initial = 0;
  bool Same(const SequenceEntry &o) const override {
    auto t = dynamic_cast<const ToneSequenceEntry *>(&o);
    return t && SequenceEntry::Same(o) && tbc == t->tbc && initial == t->initial;
  }
};
template <> struct Elem<std::shared_ptr<SequenceEntry>> {
  typedef std::shared_ptr<SequenceEntry> T;
  typedef const T *In;
  typedef T *Out;
  static bool Null(In p) { return !p || !*p; }
  static const T &Get(In p) { return *p; }
  static Out View(T &v) { return new T(v); }
  static Out Copy(const T &v) { return new T(v); }
  static bool Eq(const T &a, const T &b) { return a->Equals(*b); }
};
struct ImageSequence : Collection<std::list<std::shared_ptr<SequenceEntry>>> {
  int action = 0, value = 0;
  std::shared_ptr<ImageSequence> insert_before;
};

typedef Collection<std::deque<iMSImage>> DequeBase_Image;
struct ImageGroup : DequeBase_Image {
  std::string Author, Company, Revision, Description;
  time_t created = time(nullptr);
  ImageSequence Sequence;
  using DequeBase_Image::DequeBase_Image;
};
typedef Collection<std::list<ImageGroup>> ListBase_ImageGroup;
struct ImageGroupList : ListBase_ImageGroup {};

struct ImageFormat {
  int Channels = 4, FreqBytes = 2, AmplBytes = 2, PhaseBytes = 2, SyncBytes = 2, SyncAnlgChannels = 2;
  bool EnableAmpl = true, EnablePhase = true, EnableSyncDig = true, CombineChannelPairs = false, CombineAllChannels = false;
};

struct TBEntry {
  FAP ch[4];
  bool operator==(const TBEntry &o) const { return std::equal(ch, ch + 4, o.ch); }
};
typedef std::array<TBEntry, 256> TBArray;
struct ToneBuffer : Collection<std::vector<TBEntry>> {
  ToneBuffer(unsigned n = 256) { items.resize(n); }
};
typedef Collection<std::list<ToneBuffer>> ListBase_ToneBuffer;
struct ToneBufferList : ListBase_ToneBuffer {};

struct CompensationPoint {
  Percent Amplitude;
  Degrees Phase;
  unsigned SyncDig = 0;
  double SyncAnlg = 0;
  bool operator==(const CompensationPoint &o) const {
    return Amplitude == o.Amplitude && Phase == o.Phase && SyncDig == o.SyncDig && SyncAnlg == o.SyncAnlg;
  }
};
typedef Collection<std::deque<CompensationPoint>> DequeBase_CompensationPoint;
struct CompensationTable : DequeBase_CompensationPoint {
  MHz LowerFrequency, UpperFrequency;
  using DequeBase_CompensationPoint::DequeBase_CompensationPoint;
};
typedef Collection<std::deque<CompensationTable>> DequeBase_CompensationTable;
struct CompensationFunction : DequeBase_CompensationTable {};
typedef Collection<std::list<CompensationFunction>> ListBase_CompensationFunction;
struct CompensationFunctionList : ListBase_CompensationFunction {};

// The stand-in's own plain file format: whitespace-separated tokens, numbers in text, strings as
// <length>:<bytes>, each object behind a keyword. A reader that meets anything else fails.
#include <iostream>
struct PlainWriter {
  std::ostream &o;
  PlainWriter &Num(double v);
  PlainWriter &Str(const std::string &s);
  PlainWriter &Key(const char *k) { o << '\n' << k; return *this; }
};
struct PlainReader {
  std::istream &i;
  bool ok = true;
  double Num();
  std::string Str();
  bool Key(const char *k);
};
void Write(PlainWriter &w, const iMSImage &img);
void Write(PlainWriter &w, const ToneBuffer &tb);
void Write(PlainWriter &w, const CompensationTable &t);
bool Read(PlainReader &r, iMSImage &img);
bool Read(PlainReader &r, ToneBuffer &tb);
bool Read(PlainReader &r, CompensationTable &t);
