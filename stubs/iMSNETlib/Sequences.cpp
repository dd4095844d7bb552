// STAND-IN (see sim.h, memory.h): image sequences and their entries, and the simulated controller's
// sequence queue.
//
// A downloaded sequence joins the back of the queue (DOWNLOAD_FINISHED (msg, its position)). Running
// the queue plays its first sequence entry by entry: an image entry plays its image, which must be
// in the image table, for its repeats at its clock (internal: the entry's; external: 1 MHz divided
// by its divide) and then waits its post-image delay; a tone entry raises SEQUENCE_TONE (msg, entry)
// and goes on. Events: SEQUENCE_START (msg, sequences queued) when a sequence starts,
// SEQUENCE_FINISHED (msg, sequences queued) when it ends, SEQUENCE_ERROR (msg, entry) for an image
// that isn't in the table (the queue then stops), SEQUENCE_POSITION (msg, entry, point) when
// GetCurrentPosition asks for it. After the last entry the termination action decides what follows:
// DISCARD drops the sequence, RECYCLE moves it to the back, REPEAT plays it again (value times, or
// for ever where value <= 0) and then drops it, REPEAT_FROM plays it again from entry `value`, INSERT
// moves it before the sequence given (the back where that isn't queued); the STOP_ forms do the
// same and then stop. A HOST start trigger waits for SendHostTrigger; the others start at once.
#include <chrono>
#include <condition_variable>
#include <thread>
#include "events.h"
#include "memory.h"

typedef std::shared_ptr<SequenceEntry> SequenceEntryPtr;
enum { DISCARD, RECYCLE, STOP_DISCARD, STOP_RECYCLE, REPEAT, REPEAT_FROM, INSERT = 7, STOP_INSERT };
enum { SEQUENCE_START, SEQUENCE_FINISHED, SEQUENCE_ERROR, SEQUENCE_TONE, SEQUENCE_POSITION };

// Sequence entries.
EXPORT SequenceEntryPtr *new_SequenceEntry__SWIG_0() { return new SequenceEntryPtr(std::make_shared<SequenceEntry>()); }
EXPORT SequenceEntryPtr *new_SequenceEntry__SWIG_1(UUID *u, int rpts) {
  NEED(u, nullptr)
  auto e = std::make_shared<SequenceEntry>();
  e->uuid = *u;
  e->rpts = rpts;
  return new SequenceEntryPtr(e);
}
EXPORT SequenceEntryPtr *new_SequenceEntry__SWIG_2(UUID *u) { return new_SequenceEntry__SWIG_1(u, 0); }
EXPORT SequenceEntryPtr *new_SequenceEntry__SWIG_3(SequenceEntryPtr *o) { NEED(o, nullptr) return new SequenceEntryPtr(std::make_shared<SequenceEntry>(**o)); }
EXPORT void delete_SequenceEntry(SequenceEntryPtr *p) { delete p; }
EXPORT void SequenceEntry_director_connect(SequenceEntryPtr *p, bool (*d)(void *)) { (*p)->director = d; }
EXPORT int SequenceEntry_Equals(SequenceEntryPtr *p, SequenceEntryPtr *o) { NEED(o, false) NEED(*o, false) return (*p)->Same(**o); }
EXPORT void SequenceEntry_SetFrequencyOffset__SWIG_0(SequenceEntryPtr *p, MHz *f, RFChannel *c) {
  NEED(f, ) NEED(c, ) SetChannels(c, (*p)->offset, *f);
}
EXPORT void SequenceEntry_SetFrequencyOffset__SWIG_1(SequenceEntryPtr *p, MHz *f) { NEED(f, ) SetChannels(nullptr, (*p)->offset, *f); }
EXPORT MHz *SequenceEntry_GetFrequencyOffset(SequenceEntryPtr *p, RFChannel *c) {
  int i = ChannelIndex(c);
  return i < 0 ? nullptr : &(*p)->offset[i];
}
EXPORT UnitFloatDuration *SequenceEntry_SyncOutDelay_get(SequenceEntryPtr *p) { return &(*p)->sync_out_delay; }
EXPORT void SequenceEntry_SyncOutDelay_set(SequenceEntryPtr *p, UnitFloatDuration *d) { NEED(d, ) (*p)->sync_out_delay = *d; }
EXPORT UUID *SequenceEntry_UUID_get(SequenceEntryPtr *p) { return &(*p)->uuid; }
EXPORT int SequenceEntry_NumRpts_get(SequenceEntryPtr *p) { return (*p)->rpts; }

typedef std::shared_ptr<ImageSequenceEntry> ImageSequenceEntryPtr;
static ImageSequenceEntryPtr *NewImageEntry(const UUID &u, const Frequency *clock, int div, int rpt, int rpts) {
  auto e = std::make_shared<ImageSequenceEntry>();
  e->uuid = u;
  if (clock) e->IntOsc = *clock;
  e->ExtDiv = div;
  e->RptType = rpt;
  e->rpts = rpts;
  return new ImageSequenceEntryPtr(e);
}
EXPORT ImageSequenceEntryPtr *new_ImageSequenceEntry__SWIG_0() { return new ImageSequenceEntryPtr(std::make_shared<ImageSequenceEntry>()); }
EXPORT ImageSequenceEntryPtr *new_ImageSequenceEntry__SWIG_1(iMSImage *img, int rpt, int rpts) {
  NEED(img, nullptr) return NewImageEntry(img->uuid, &img->ClockRate, img->ExtClockDivide, rpt, rpts);
}
EXPORT ImageSequenceEntryPtr *new_ImageSequenceEntry__SWIG_2(iMSImage *img, int rpt) { return new_ImageSequenceEntry__SWIG_1(img, rpt, 0); }
EXPORT ImageSequenceEntryPtr *new_ImageSequenceEntry__SWIG_3(iMSImage *img) { return new_ImageSequenceEntry__SWIG_1(img, RPT_NONE, 0); }
EXPORT ImageSequenceEntryPtr *new_ImageSequenceEntry__SWIG_4(ImageTableEntry *e, kHz *k, int rpt, int rpts) {
  NEED(e, nullptr) NEED(k, nullptr) return NewImageEntry(e->uuid, k, 1, rpt, rpts);
}
EXPORT ImageSequenceEntryPtr *new_ImageSequenceEntry__SWIG_5(ImageTableEntry *e, kHz *k, int rpt) { return new_ImageSequenceEntry__SWIG_4(e, k, rpt, 0); }
EXPORT ImageSequenceEntryPtr *new_ImageSequenceEntry__SWIG_6(ImageTableEntry *e, kHz *k) { return new_ImageSequenceEntry__SWIG_4(e, k, RPT_NONE, 0); }
EXPORT ImageSequenceEntryPtr *new_ImageSequenceEntry__SWIG_7(ImageTableEntry *e, int div, int rpt, int rpts) {
  NEED(e, nullptr) return NewImageEntry(e->uuid, nullptr, div, rpt, rpts);
}
EXPORT ImageSequenceEntryPtr *new_ImageSequenceEntry__SWIG_8(ImageTableEntry *e, int div, int rpt) { return new_ImageSequenceEntry__SWIG_7(e, div, rpt, 0); }
EXPORT ImageSequenceEntryPtr *new_ImageSequenceEntry__SWIG_9(ImageTableEntry *e, int div) { return new_ImageSequenceEntry__SWIG_7(e, div, RPT_NONE, 0); }
EXPORT ImageSequenceEntryPtr *new_ImageSequenceEntry__SWIG_10(ImageSequenceEntryPtr *o) {
  NEED(o, nullptr) return new ImageSequenceEntryPtr(std::make_shared<ImageSequenceEntry>(**o));
}
// An entry of a list, as an image entry: a copy of it where it is one, else one with its UUID and repeats.
EXPORT ImageSequenceEntryPtr *new_ImageSequenceEntry__SWIG_11(SequenceEntryPtr *o) {
  NEED(o, nullptr) NEED(*o, nullptr)
  if (auto i = std::dynamic_pointer_cast<ImageSequenceEntry>(*o)) return new ImageSequenceEntryPtr(std::make_shared<ImageSequenceEntry>(*i));
  return NewImageEntry((*o)->uuid, nullptr, 1, RPT_NONE, (*o)->rpts);
}
EXPORT void delete_ImageSequenceEntry(ImageSequenceEntryPtr *p) { delete p; }
EXPORT SequenceEntryPtr *ImageSequenceEntry_SWIGSmartPtrUpcast(ImageSequenceEntryPtr *p) { return p ? new SequenceEntryPtr(*p) : nullptr; }
EXPORT void ImageSequenceEntry_director_connect(ImageSequenceEntryPtr *p, bool (*d)(void *)) { (*p)->director = d; }
EXPORT int ImageSequenceEntry_Equals(ImageSequenceEntryPtr *p, SequenceEntryPtr *o) { NEED(o, false) NEED(*o, false) return (*p)->Same(**o); }
EXPORT int ImageSequenceEntry_EqualsSwigExplicitImageSequenceEntry(ImageSequenceEntryPtr *p, SequenceEntryPtr *o) { return ImageSequenceEntry_Equals(p, o); }
EXPORT int ImageSequenceEntry_ExtDiv_get(ImageSequenceEntryPtr *p) { return (*p)->ExtDiv; }
EXPORT Frequency *ImageSequenceEntry_IntOsc_get(ImageSequenceEntryPtr *p) { return &(*p)->IntOsc; }
EXPORT int ImageSequenceEntry_RptType_get(ImageSequenceEntryPtr *p) { return (*p)->RptType; }
EXPORT UnitFloatDuration *ImageSequenceEntry_PostImgDelay_get(ImageSequenceEntryPtr *p) { return &(*p)->PostImgDelay; }
EXPORT void ImageSequenceEntry_PostImgDelay_set(ImageSequenceEntryPtr *p, UnitFloatDuration *d) { NEED(d, ) (*p)->PostImgDelay = *d; }

typedef std::shared_ptr<ToneSequenceEntry> ToneSequenceEntryPtr;
EXPORT ToneSequenceEntryPtr *new_ToneSequenceEntry__SWIG_0() { return new ToneSequenceEntryPtr(std::make_shared<ToneSequenceEntry>()); }
EXPORT ToneSequenceEntryPtr *new_ToneSequenceEntry__SWIG_1(ToneBuffer *tb, int tbc, unsigned initial) {
  NEED(tb, nullptr)
  auto e = std::make_shared<ToneSequenceEntry>();
  e->uuid = tb->uuid;
  e->tbc = tbc;
  e->initial = initial;
  return new ToneSequenceEntryPtr(e);
}
EXPORT ToneSequenceEntryPtr *new_ToneSequenceEntry__SWIG_2(ToneBuffer *tb, int tbc) { return new_ToneSequenceEntry__SWIG_1(tb, tbc, 0); }
EXPORT ToneSequenceEntryPtr *new_ToneSequenceEntry__SWIG_3(ToneBuffer *tb) { return new_ToneSequenceEntry__SWIG_1(tb, 0, 0); }
EXPORT ToneSequenceEntryPtr *new_ToneSequenceEntry__SWIG_4(ToneSequenceEntryPtr *o) { NEED(o, nullptr) return new ToneSequenceEntryPtr(std::make_shared<ToneSequenceEntry>(**o)); }
EXPORT ToneSequenceEntryPtr *new_ToneSequenceEntry__SWIG_5(SequenceEntryPtr *o) {
  NEED(o, nullptr) NEED(*o, nullptr)
  if (auto t = std::dynamic_pointer_cast<ToneSequenceEntry>(*o)) return new ToneSequenceEntryPtr(std::make_shared<ToneSequenceEntry>(*t));
  auto e = std::make_shared<ToneSequenceEntry>();
  e->uuid = (*o)->uuid;
  e->rpts = (*o)->rpts;
  return new ToneSequenceEntryPtr(e);
}
EXPORT void delete_ToneSequenceEntry(ToneSequenceEntryPtr *p) { delete p; }
EXPORT SequenceEntryPtr *ToneSequenceEntry_SWIGSmartPtrUpcast(ToneSequenceEntryPtr *p) { return p ? new SequenceEntryPtr(*p) : nullptr; }
EXPORT void ToneSequenceEntry_director_connect(ToneSequenceEntryPtr *p, bool (*d)(void *)) { (*p)->director = d; }
EXPORT int ToneSequenceEntry_Equals(ToneSequenceEntryPtr *p, SequenceEntryPtr *o) { NEED(o, false) NEED(*o, false) return (*p)->Same(**o); }
EXPORT int ToneSequenceEntry_EqualsSwigExplicitToneSequenceEntry(ToneSequenceEntryPtr *p, SequenceEntryPtr *o) { return ToneSequenceEntry_Equals(p, o); }
EXPORT int ToneSequenceEntry_ControlSource(ToneSequenceEntryPtr *p) { return (*p)->tbc; }
EXPORT int ToneSequenceEntry_InitialIndex(ToneSequenceEntryPtr *p) { return (*p)->initial; }

// Sequences: a list of entries with a termination action.
typedef ImageSequence::Collection ListBase_SequenceEntry;
SEQ_LIST(ListBase_SequenceEntry)
NEW_LIST(ListBase_SequenceEntry)
static ImageSequence *NewSequence(int action, int value, const ImageSequence *before) {
  ImageSequence *s = new ImageSequence;
  s->action = action;
  s->value = value;
  if (before) s->insert_before = std::make_shared<ImageSequence>(*before);
  return s;
}
EXPORT ImageSequence *new_ImageSequence__SWIG_0() { return NewSequence(DISCARD, 0, nullptr); }
EXPORT ImageSequence *new_ImageSequence__SWIG_1(int action, int value) { return NewSequence(action, value, nullptr); }
EXPORT ImageSequence *new_ImageSequence__SWIG_2(int action) { return NewSequence(action, 0, nullptr); }
EXPORT ImageSequence *new_ImageSequence__SWIG_3(int action, ImageSequence *before) { NEED(before, nullptr) return NewSequence(action, 0, before); }
EXPORT ImageSequence *new_ImageSequence__SWIG_4(ImageSequence *o) { NEED(o, nullptr) return new ImageSequence(*o); }
DELETE(ImageSequence)
UPCAST(ImageSequence, ListBase_SequenceEntry)
EXPORT void ImageSequence_OnTermination__SWIG_0(ImageSequence *s, int action, int value) {
  s->action = action;
  s->value = value;
  s->insert_before.reset();
}
EXPORT void ImageSequence_OnTermination__SWIG_1(ImageSequence *s, int action) { ImageSequence_OnTermination__SWIG_0(s, action, 0); }
EXPORT void ImageSequence_OnTermination__SWIG_2(ImageSequence *s, int action, ImageSequence *before) {
  ImageSequence_OnTermination__SWIG_0(s, action, 0);
  if (before) s->insert_before = std::make_shared<ImageSequence>(*before);
}
EXPORT int ImageSequence_TermAction_get(ImageSequence *s) { return s->action; }
EXPORT int ImageSequence_TermValue_get(ImageSequence *s) { return s->value; }
EXPORT ImageSequence *ImageSequence_TermInsertBefore(ImageSequence *s) { return s->insert_before.get(); }

// The controller's sequence queue, and the thread that runs it.
struct SequenceManager;
struct SeqConfiguration {
  int int_ext = 0, trig = 3, clk_pol = 0, trig_pol = 0;  // INTERNAL, CONTINUOUS
};
typedef SeqConfiguration SequenceManager_SeqConfiguration;
struct Queue {
  std::mutex m;
  std::condition_variable cv;
  std::deque<ImageSequence> seqs;
  std::vector<SequenceManager *> managers;
  SeqConfiguration cfg;
  bool running = false, stop = false, stop_at_end = false, paused = false, triggered = false;
  int entry = 0, repeats_done = 0;
  std::chrono::steady_clock::time_point entry_start;
  double entry_rate = 0;
  template <class... P> void Raise(int msg, P... params);
  void Run();
  bool Wait(std::unique_lock<std::mutex> &l, double seconds);
  void Terminate(std::unique_lock<std::mutex> &l);
  static Queue &The() {
    static Queue *q = new Queue;  // lives as long as the process, as its thread may
    return *q;
  }
  std::deque<ImageSequence>::iterator Find(const UUID &u) {
    return std::find_if(seqs.begin(), seqs.end(), [&](const ImageSequence &s) { return s.uuid == u; });
  }
};

struct SequenceManager {
  IMSSystem sys;
  Events events;
};
// Raises an event on every SequenceManager.
template <class... P> void Queue::Raise(int msg, P... params) {
  std::vector<SequenceManager *> ms;
  {
    std::lock_guard<std::mutex> l(m);
    ms = managers;
  }
  for (auto s : ms) s->events.Raise(s, msg, params...);
}

// Waits the time given while playing (paused time doesn't count); false where it was stopped.
bool Queue::Wait(std::unique_lock<std::mutex> &l, double seconds) {
  auto left = std::chrono::duration<double>(seconds);
  while (!stop) {
    if (paused) {
      cv.wait(l, [&] { return stop || !paused; });
      continue;
    }
    auto from = std::chrono::steady_clock::now();
    if (!cv.wait_for(l, left, [&] { return stop || paused; })) return true;
    left -= std::chrono::steady_clock::now() - from;
  }
  return false;
}

// What follows a sequence's last entry.
void Queue::Terminate(std::unique_lock<std::mutex> &) {
  ImageSequence s = seqs.front();
  int a = s.action;
  bool stops = a == STOP_DISCARD || a == STOP_RECYCLE || a == STOP_INSERT;
  entry = 0;
  if (a == REPEAT && (s.value <= 0 || ++repeats_done <= s.value)) return;
  if (a == REPEAT_FROM) {
    entry = std::max(0, std::min(s.value, (int)s.items.size() - 1));
    return;
  }
  repeats_done = 0;
  seqs.pop_front();
  if (a == RECYCLE || a == STOP_RECYCLE) seqs.push_back(s);
  if (a == INSERT || a == STOP_INSERT) seqs.insert(s.insert_before ? Find(s.insert_before->uuid) : seqs.end(), s);
  if (stops) stop = true;
}

void Queue::Run() {
  std::unique_lock<std::mutex> l(m);
  cv.wait(l, [&] { return stop || triggered; });
  while (!stop && !seqs.empty()) {
    int queued = seqs.size();
    l.unlock();
    Raise(SEQUENCE_START, queued);
    l.lock();
    while (!stop && !seqs.empty() && entry < (int)seqs.front().items.size()) {
      SequenceEntryPtr e = *std::next(seqs.front().items.begin(), entry);
      if (auto t = std::dynamic_pointer_cast<ToneSequenceEntry>(e)) {
        l.unlock();
        Raise(SEQUENCE_TONE, entry);
        l.lock();
        entry++;
        continue;
      }
      auto i = std::dynamic_pointer_cast<ImageSequenceEntry>(e);
      int points = 0;
      {
        Access a;
        if (StoredImage *img = a.m.Image(e->uuid)) points = img->image.items.size();
      }
      entry_rate = !i ? 0 : cfg.int_ext == 1 ? 1e6 / std::max(1, i->ExtDiv) : i->IntOsc.hz;
      if (!points || entry_rate <= 0) {
        stop = true;
        running = false;  // the queue may be started again once its last event arrives
        int at = entry;
        l.unlock();
        Raise(SEQUENCE_ERROR, at);
        return;
      }
      entry_start = std::chrono::steady_clock::now();
      double repeats = i->RptType == RPT_FOREVER ? 1e9 : i->RptType == RPT_PROGRAM ? std::max(1, e->rpts) : 1;
      if (!Wait(l, points * repeats / entry_rate + i->PostImgDelay.n)) break;
      entry++;
    }
    if (stop && !stop_at_end) break;
    if (seqs.empty()) break;
    Terminate(l);
    int left = seqs.size();
    bool ends = stop || stop_at_end || seqs.empty();
    if (ends) running = false;
    l.unlock();
    Raise(SEQUENCE_FINISHED, left);
    if (ends) return;
    l.lock();
  }
  running = false;
}

EXPORT SeqConfiguration *new_SequenceManager_SeqConfiguration__SWIG_0() { return new SeqConfiguration; }
EXPORT SeqConfiguration *new_SequenceManager_SeqConfiguration__SWIG_1(int c) { return new SeqConfiguration{c}; }
EXPORT SeqConfiguration *new_SequenceManager_SeqConfiguration__SWIG_2(int c, int t) { return new SeqConfiguration{c, t}; }
DELETE(SequenceManager_SeqConfiguration)
VALUE(SequenceManager_SeqConfiguration, int_ext, int)
VALUE(SequenceManager_SeqConfiguration, trig, int)
VALUE(SequenceManager_SeqConfiguration, clk_pol, int)
VALUE(SequenceManager_SeqConfiguration, trig_pol, int)

EXPORT SequenceManager *new_SequenceManager(IMSSystem *s) {
  SequenceManager *m = new SequenceManager{s ? *s : IMSSystem{}};
  Queue &q = Queue::The();
  std::lock_guard<std::mutex> l(q.m);
  q.managers.push_back(m);
  return m;
}
EXPORT void delete_SequenceManager(SequenceManager *m) {
  Queue &q = Queue::The();
  {
    std::lock_guard<std::mutex> l(q.m);
    q.managers.erase(std::find(q.managers.begin(), q.managers.end(), m));
  }
  delete m;
}
EVENTS(SequenceManager, SequenceEvent)
EXPORT SeqConfiguration *SequenceManager_cfg_get(SequenceManager *) { return &Queue::The().cfg; }
EXPORT void SequenceManager_cfg_set(SequenceManager *, SeqConfiguration *c) { NEED(c, ) Queue::The().cfg = *c; }

// Runs the queue from its first sequence; false where it is empty or already running.
EXPORT int SequenceManager_StartSequenceQueue__SWIG_0(SequenceManager *m, SeqConfiguration *c, int trig) {
  NEED(c, false)
  Queue &q = Queue::The();
  std::lock_guard<std::mutex> l(q.m);
  if (!Open(m->sys) || q.running || q.seqs.empty()) return false;
  q.cfg = *c;
  q.running = true;
  q.stop = q.stop_at_end = q.paused = false;
  q.triggered = trig != 2;  // HOST
  q.entry = q.repeats_done = 0;
  std::thread(&Queue::Run, &q).detach();
  return true;
}
EXPORT int SequenceManager_StartSequenceQueue__SWIG_1(SequenceManager *m, SeqConfiguration *c) {
  return SequenceManager_StartSequenceQueue__SWIG_0(m, c, 3);
}
EXPORT int SequenceManager_StartSequenceQueue__SWIG_2(SequenceManager *m) {
  SeqConfiguration c = Queue::The().cfg;
  return SequenceManager_StartSequenceQueue__SWIG_0(m, &c, 3);
}
// Runs an action on the queue under its lock and wakes the queue's thread.
template <class F> static int OnQueue(SequenceManager *m, F action) {
  Queue &q = Queue::The();
  bool done;
  {
    std::lock_guard<std::mutex> l(q.m);
    done = Open(m->sys) && action(q);
  }
  q.cv.notify_all();
  return done;
}
EXPORT void SequenceManager_SendHostTrigger(SequenceManager *m) { OnQueue(m, [](Queue &q) { return q.triggered = true; }); }
EXPORT int SequenceManager_Stop__SWIG_0(SequenceManager *m, int) { return OnQueue(m, [](Queue &q) { return q.running && (q.stop = true); }); }
EXPORT int SequenceManager_Stop__SWIG_1(SequenceManager *m) { return SequenceManager_Stop__SWIG_0(m, 1); }
EXPORT int SequenceManager_StopAtEndOfSequence(SequenceManager *m) {
  return OnQueue(m, [](Queue &q) { return q.running && (q.stop_at_end = true); });
}
EXPORT int SequenceManager_Pause__SWIG_0(SequenceManager *m, int) { return OnQueue(m, [](Queue &q) { return q.running && !q.paused && (q.paused = true); }); }
EXPORT int SequenceManager_Pause__SWIG_1(SequenceManager *m) { return SequenceManager_Pause__SWIG_0(m, 1); }
EXPORT int SequenceManager_Resume(SequenceManager *m) { return OnQueue(m, [](Queue &q) { return q.running && q.paused && !(q.paused = false); }); }
EXPORT unsigned short SequenceManager_QueueCount(SequenceManager *m) {
  Queue &q = Queue::The();
  std::lock_guard<std::mutex> l(q.m);
  return Open(m->sys) ? q.seqs.size() : 0;
}
EXPORT int SequenceManager_QueueClear(SequenceManager *m) {
  return OnQueue(m, [](Queue &q) { return !(q.running && !q.stop) && (q.seqs.clear(), true); });
}
EXPORT int SequenceManager_GetSequenceUUID(SequenceManager *m, int i, UUID *u) {
  NEED(u, false)
  return OnQueue(m, [&](Queue &q) { return i >= 0 && i < (int)q.seqs.size() && (*u = q.seqs[i].uuid, true); });
}
// The sequence playing (the first, while running and not stopped) can't be removed or moved.
static bool Movable(Queue &q, std::deque<ImageSequence>::iterator it) {
  return it != q.seqs.end() && !(q.running && !q.stop && it == q.seqs.begin());
}
EXPORT int SequenceManager_RemoveSequence__SWIG_1(SequenceManager *m, UUID *u) {
  NEED(u, false)
  return OnQueue(m, [&](Queue &q) {
    auto it = q.Find(*u);
    return Movable(q, it) && (q.seqs.erase(it), true);
  });
}
EXPORT int SequenceManager_RemoveSequence__SWIG_0(SequenceManager *m, ImageSequence *s) { NEED(s, false) return SequenceManager_RemoveSequence__SWIG_1(m, &s->uuid); }
// Moves src to just before dest.
EXPORT int SequenceManager_MoveSequence(SequenceManager *m, ImageSequence *dest, ImageSequence *src) {
  NEED(dest, false) NEED(src, false)
  return OnQueue(m, [&](Queue &q) {
    auto from = q.Find(src->uuid);
    if (!Movable(q, from) || q.Find(dest->uuid) == q.seqs.end() || !Movable(q, q.Find(dest->uuid))) return false;
    ImageSequence s = *from;
    q.seqs.erase(from);
    q.seqs.insert(q.Find(dest->uuid), s);
    return true;
  });
}
EXPORT int SequenceManager_MoveSequenceToEnd(SequenceManager *m, ImageSequence *src) {
  NEED(src, false)
  return OnQueue(m, [&](Queue &q) {
    auto from = q.Find(src->uuid);
    if (!Movable(q, from)) return false;
    ImageSequence s = *from;
    q.seqs.erase(from);
    q.seqs.push_back(s);
    return true;
  });
}
static int UpdateTermination(SequenceManager *m, const UUID &u, uint8_t action, int value, const ImageSequence *before) {
  return OnQueue(m, [&](Queue &q) {
    auto it = q.Find(u);
    if (it == q.seqs.end()) return false;
    it->action = action;
    it->value = value;
    it->insert_before = before ? std::make_shared<ImageSequence>(*before) : nullptr;
    return true;
  });
}
EXPORT int SequenceManager_UpdateTermination__SWIG_0(SequenceManager *m, ImageSequence *s, uint8_t a, int v) { NEED(s, false) return UpdateTermination(m, s->uuid, a, v, nullptr); }
EXPORT int SequenceManager_UpdateTermination__SWIG_1(SequenceManager *m, ImageSequence *s, uint8_t a) { NEED(s, false) return UpdateTermination(m, s->uuid, a, 0, nullptr); }
EXPORT int SequenceManager_UpdateTermination__SWIG_2(SequenceManager *m, UUID *u, uint8_t a, int v) { NEED(u, false) return UpdateTermination(m, *u, a, v, nullptr); }
EXPORT int SequenceManager_UpdateTermination__SWIG_3(SequenceManager *m, UUID *u, uint8_t a) { NEED(u, false) return UpdateTermination(m, *u, a, 0, nullptr); }
EXPORT int SequenceManager_UpdateTermination__SWIG_4(SequenceManager *m, ImageSequence *s, uint8_t a, ImageSequence *t) {
  NEED(s, false) NEED(t, false) return UpdateTermination(m, s->uuid, a, 0, t);
}
// Asks for the position, which SEQUENCE_POSITION reports (entry, point); false when not running.
EXPORT int SequenceManager_GetCurrentPosition(SequenceManager *m) {
  Queue &q = Queue::The();
  int entry, point;
  {
    std::lock_guard<std::mutex> l(q.m);
    if (!Open(m->sys) || !q.running) return false;
    entry = q.entry;
    point = (int)(std::chrono::duration<double>(std::chrono::steady_clock::now() - q.entry_start).count() * q.entry_rate);
  }
  q.Raise(SEQUENCE_POSITION, entry, point);
  return true;
}

// Downloading a sequence: it joins the back of the queue.
struct SequenceDownload {
  IMSSystem sys;
  ImageSequence seq;
  Events events;
};
EXPORT SequenceDownload *new_SequenceDownload(IMSSystem *s, ImageSequence *seq) {
  NEED(s, nullptr) NEED(seq, nullptr) return new SequenceDownload{*s, *seq};
}
DELETE(SequenceDownload)
EVENTS(SequenceDownload, SequenceDownloadEvent)
EXPORT int SequenceDownload_StartDownload(SequenceDownload *d) {
  enum { DOWNLOAD_FINISHED, DOWNLOAD_ERROR };
  Queue &q = Queue::The();
  int position;
  {
    std::lock_guard<std::mutex> l(q.m);
    if (!Open(d->sys)) return false;
    position = q.Find(d->seq.uuid) != q.seqs.end() ? -1 : (int)q.seqs.size();
    if (position >= 0) q.seqs.push_back(d->seq);
  }
  if (position < 0) d->events.Raise(d, DOWNLOAD_ERROR, 0);
  else d->events.Raise(d, DOWNLOAD_FINISHED, position);
  return position >= 0;
}
EXPORT int SequenceDownload_Download__SWIG_0(SequenceDownload *d, int) { return SequenceDownload_StartDownload(d); }
EXPORT int SequenceDownload_Download__SWIG_1(SequenceDownload *d) { return SequenceDownload_StartDownload(d); }
