// STAND-IN (see sim.h, memory.h): downloading images to the simulated controller's image table,
// viewing and erasing the table, and playing images.
//
// Events: ImageDownload raises IMAGE_DOWNLOAD_NEW_HANDLE (msg, handle), DOWNLOAD_FINISHED
// (msg, handle), DOWNLOAD_FAIL_MEMORY_FULL (msg, points), VERIFY_SUCCESS / VERIFY_FAIL
// (msg, errors), each when its work is done, before the call returns. ImagePlayer raises
// IMAGE_STARTED and IMAGE_FINISHED (msg, handle) from its playback thread, and POINT_PROGRESS
// (msg, point) when GetProgress asks for it. Playback runs at the internal clock (the image's or the
// one given) or, for an external clock, at 1 MHz divided by the external clock divide; every trigger
// starts at once, and POST_DELAY waits the post delay between repeats.
#include <chrono>
#include <cmath>
#include <condition_variable>
#include <thread>
#include "events.h"
#include "memory.h"

enum { DOWNLOAD_FINISHED, DOWNLOAD_ERROR, VERIFY_SUCCESS, VERIFY_FAIL, DOWNLOAD_FAIL_MEMORY_FULL,
       DOWNLOAD_FAIL_TRANSFER_ABORT, IMAGE_DOWNLOAD_NEW_HANDLE };
enum { POINT_PROGRESS, IMAGE_STARTED, IMAGE_FINISHED };

static ImageTableEntry EntryOf(const StoredImage &s) {
  return {s.handle, s.address, (int)s.image.items.size(), s.size, s.fmt, s.image.uuid, s.image.name};
}

EXPORT ImageTableEntry *new_ImageTableEntry__SWIG_0() { return new ImageTableEntry; }
EXPORT ImageTableEntry *new_ImageTableEntry__SWIG_1(int h, uint32_t addr, int n, int size, uint32_t fmt, UUID *u, const char *name) {
  NEED(u, nullptr) NEED(name, nullptr) return new ImageTableEntry{h, addr, n, size, fmt, *u, name};
}
// An entry as the controller reports it: address, points, size and format (4 bytes each,
// little-endian), the UUID (16 bytes), then the name.
EXPORT ImageTableEntry *new_ImageTableEntry__SWIG_2(int h, ByteVector *v) {
  NEED(v, nullptr)
  const std::vector<uint8_t> &b = v->items;
  if (b.size() < 32) {
    SetApplicationException("image table entry data is too short");
    return nullptr;
  }
  auto word = [&](int i) { return b[i] | b[i + 1] << 8 | b[i + 2] << 16 | (uint32_t)b[i + 3] << 24; };
  ImageTableEntry *e = new ImageTableEntry{h, word(0), (int)word(4), (int)word(8), word(12), {}, std::string(b.begin() + 32, b.end())};
  std::copy(b.begin() + 16, b.begin() + 32, e->uuid.begin());
  return e;
}
EXPORT ImageTableEntry *new_ImageTableEntry__SWIG_3(ImageTableEntry *o) { NEED(o, nullptr) return new ImageTableEntry(*o); }
DELETE(ImageTableEntry)
#define ENTRY(T, F) EXPORT T ImageTableEntry_##F##_get(ImageTableEntry *e) { return e->F; }
ENTRY(int, Handle)
ENTRY(uint32_t, Address)
ENTRY(int, NPts)
ENTRY(int, Size)
ENTRY(uint32_t, Format)
EXPORT UUID *ImageTableEntry_GetUUID_get(ImageTableEntry *e) { return &e->uuid; }
EXPORT char *ImageTableEntry_Name_get(ImageTableEntry *e) { return ReturnString(e->Name); }

// The image table of the controller that a system is connected to, read anew at each call.
struct ImageTableViewer { IMSSystem sys; };
EXPORT ImageTableViewer *new_ImageTableViewer(IMSSystem *s) { return s ? new ImageTableViewer{*s} : new ImageTableViewer{}; }
DELETE(ImageTableViewer)
EXPORT int ImageTableViewer_Entries(ImageTableViewer *v) { return Open(v->sys) ? (int)Access().m.images.size() : 0; }
EXPORT ImageTableEntry *ImageTableViewer_getitemcopy(ImageTableViewer *v, int i) {
  Access a;
  size_t n = Open(v->sys) ? a.m.images.size() : 0;
  if (OutOfRange(i, 0, n, 1)) return nullptr;
  return new ImageTableEntry(EntryOf(a.m.images[i]));
}
// Erases the image at a position of the table that a holds; false where there is none.
static int EraseAt(Access &a, ImageTableViewer *v, size_t i) {
  if (!Open(v->sys) || i >= a.m.images.size()) return false;
  a.m.images.erase(a.m.images.begin() + i);
  a.Changed();
  return true;
}
EXPORT int ImageTableViewer_Erase__SWIG_0(ImageTableViewer *v, unsigned i) {
  Access a;
  return EraseAt(a, v, i);
}
EXPORT int ImageTableViewer_Erase__SWIG_1(ImageTableViewer *v, ImageTableEntry *e) {
  NEED(e, false)
  Access a;
  auto it = std::find_if(a.m.images.begin(), a.m.images.end(), [&](const StoredImage &s) { return s.handle == e->Handle; });
  return EraseAt(a, v, it - a.m.images.begin());
}
EXPORT ImageTable *IMSController_ImgTable(IMSController *c) { return c->valid ? (ImageTable *)&Controller::The() : nullptr; }

// The format code of an image table entry and the bytes a point takes in that format.
static uint32_t FormatCode(const ImageFormat &f) {
  return (f.Channels - 1) | f.EnableAmpl << 2 | f.EnablePhase << 3 | f.EnableSyncDig << 4 | f.CombineChannelPairs << 5 |
         f.CombineAllChannels << 6;
}
static int PointBytes(const ImageFormat &f) {
  int channels = f.CombineAllChannels ? 1 : f.CombineChannelPairs ? (f.Channels + 1) / 2 : f.Channels;
  return channels * (f.FreqBytes + f.EnableAmpl * f.AmplBytes + f.EnablePhase * f.PhaseBytes) +
         f.SyncBytes * (f.SyncAnlgChannels + f.EnableSyncDig);
}

struct ImageDownload {
  IMSSystem sys;
  iMSImage image;
  ImageFormat format;
  int verify_errors = 0;
  Events events;
};
EXPORT ImageDownload *new_ImageDownload(IMSSystem *s, iMSImage *img) {
  NEED(s, nullptr) NEED(img, nullptr) return new ImageDownload{*s, *img};
}
DELETE(ImageDownload)
EVENTS(ImageDownload, ImageDownloadEvent)
EXPORT void ImageDownload_SetFormat(ImageDownload *d, ImageFormat *f) { NEED(f, ) d->format = *f; }
// Stores the image (replacing one with the same UUID) and answers whether it could.
EXPORT int ImageDownload_StartDownload(ImageDownload *d) {
  if (!Open(d->sys)) return false;
  int n = d->image.items.size(), size = n * PointBytes(d->format), handle;
  {
    Access a;
    StoredImage *old = a.m.Image(d->image.uuid);
    uint32_t others = a.m.End() - (old ? old->size : 0);
    if (n > Controller::The().Describe().cap.MaxImageSize || others + size > MemoryBytes) {
      d->events.Raise(d, DOWNLOAD_FAIL_MEMORY_FULL, n);
      return true;
    }
    if (old) {
      old->image = d->image;
      old->fmt = FormatCode(d->format);
      old->size = size;
      handle = old->handle;
    } else {
      handle = a.m.next_handle++;
      a.m.images.push_back({handle, a.m.End(), FormatCode(d->format), size, d->image});
    }
    a.Changed();
  }
  d->events.Raise(d, IMAGE_DOWNLOAD_NEW_HANDLE, handle);
  d->events.Raise(d, DOWNLOAD_FINISHED, handle);
  return true;
}
// Compares the stored image point by point: each point that differs, or is missing or extra, is an error.
EXPORT int ImageDownload_StartVerify(ImageDownload *d) {
  if (!Open(d->sys)) return false;
  {
    Access a;
    StoredImage *s = a.m.Image(d->image.uuid);
    d->verify_errors = s ? Mismatches(d->image.items, s->image.items) : d->image.items.size();
  }
  d->events.Raise(d, d->verify_errors ? VERIFY_FAIL : VERIFY_SUCCESS, d->verify_errors);
  return true;
}
EXPORT int ImageDownload_GetVerifyError(ImageDownload *d) { return d->verify_errors; }

struct PlayConfiguration {
  int int_ext = 0, trig = 0, rpts = 0, n_rpts = 0, clk_pol = 0, trig_pol = 0;
  PostDelay del;
};
enum { INTERNAL, EXTERNAL };
enum { POST_DELAY, TRIG_EXTERNAL, HOST, CONTINUOUS };
enum { NONE, PROGRAM, FOREVER };
typedef PlayConfiguration ImagePlayer_PlayConfiguration;
static PlayConfiguration *NewConfig(int clk, int trig, int rpts, int n) { return new PlayConfiguration{clk, trig, rpts, n}; }
EXPORT PlayConfiguration *new_ImagePlayer_PlayConfiguration__SWIG_0() { return NewConfig(INTERNAL, CONTINUOUS, NONE, 0); }
EXPORT PlayConfiguration *new_ImagePlayer_PlayConfiguration__SWIG_1(int c) { return NewConfig(c, CONTINUOUS, NONE, 0); }
EXPORT PlayConfiguration *new_ImagePlayer_PlayConfiguration__SWIG_2(int c, int t) { return NewConfig(c, t, NONE, 0); }
// A post delay given in seconds (UnitIntDuration) means the POST_DELAY trigger.
EXPORT PlayConfiguration *new_ImagePlayer_PlayConfiguration__SWIG_4(int c, UnitIntDuration *d, int r, int n) {
  NEED(d, nullptr)
  PlayConfiguration *p = NewConfig(c, POST_DELAY, r, n);
  p->del.n = (uint16_t)std::min(65535, d->n * 10000);
  return p;
}
EXPORT PlayConfiguration *new_ImagePlayer_PlayConfiguration__SWIG_3(int c, UnitIntDuration *d) { return new_ImagePlayer_PlayConfiguration__SWIG_4(c, d, NONE, 0); }
EXPORT PlayConfiguration *new_ImagePlayer_PlayConfiguration__SWIG_5(int r) { return NewConfig(INTERNAL, CONTINUOUS, r, 0); }
EXPORT PlayConfiguration *new_ImagePlayer_PlayConfiguration__SWIG_6(int r, int n) { return NewConfig(INTERNAL, CONTINUOUS, r, n); }
DELETE(ImagePlayer_PlayConfiguration)
VALUE(ImagePlayer_PlayConfiguration, int_ext, int)
VALUE(ImagePlayer_PlayConfiguration, trig, int)
VALUE(ImagePlayer_PlayConfiguration, rpts, int)
VALUE(ImagePlayer_PlayConfiguration, n_rpts, int)
VALUE(ImagePlayer_PlayConfiguration, clk_pol, int)
VALUE(ImagePlayer_PlayConfiguration, trig_pol, int)
OBJECT(ImagePlayer_PlayConfiguration, del, PostDelay)

struct ImagePlayer {
  IMSSystem sys;
  UUID image{};  // the image to play, by UUID (an iMSImage) or by handle (a table entry)
  int handle = 0;
  PlayConfiguration cfg;
  double clock_hz = 0, delay_s = -1;  // delay_s < 0: the configuration's post delay
  int ext_divide = 1;
  Events events;
  std::thread thread;
  std::mutex m;
  std::condition_variable cv;
  bool stop = false, graceful = false, playing = false;
  int points = 0;
  std::chrono::steady_clock::time_point started;
  ~ImagePlayer() {
    {
      std::lock_guard<std::mutex> l(events.m);
      events.subs.clear();
    }
    Halt(false);
  }
  void Join() {
    if (thread.get_id() == std::this_thread::get_id()) thread.detach();
    else if (thread.joinable()) thread.join();
  }
  bool Halt(bool gracefully);
  void Run(int repeats, double point_s, double delay);
  double RepeatSeconds(double point_s, double delay) const { return points * point_s + delay; }
};

static ImagePlayer *NewPlayer(IMSSystem *s, const PlayConfiguration *cfg) {
  NEED(s, nullptr)
  if (!Connected(s)) return nullptr;
  ImagePlayer *p = new ImagePlayer;
  p->sys = *s;
  if (cfg) p->cfg = *cfg;
  return p;
}
static ImagePlayer *FromImage(IMSSystem *s, iMSImage *img, PlayConfiguration *cfg) {
  NEED(img, nullptr)
  ImagePlayer *p = NewPlayer(s, cfg);
  if (p) {
    p->image = img->uuid;
    p->clock_hz = img->ClockRate.hz;
    p->ext_divide = img->ExtClockDivide;
  }
  return p;
}
static ImagePlayer *FromEntry(IMSSystem *s, ImageTableEntry *e, PlayConfiguration *cfg, kHz *clock, int divide) {
  NEED(e, nullptr)
  ImagePlayer *p = NewPlayer(s, cfg);
  if (p) {
    p->handle = e->Handle;
    p->clock_hz = clock ? clock->hz : 0;
    p->ext_divide = divide;
  }
  return p;
}
EXPORT ImagePlayer *new_ImagePlayer__SWIG_0(IMSSystem *s, iMSImage *img) { return FromImage(s, img, nullptr); }
EXPORT ImagePlayer *new_ImagePlayer__SWIG_1(IMSSystem *s, iMSImage *img, PlayConfiguration *c) { NEED(c, nullptr) return FromImage(s, img, c); }
EXPORT ImagePlayer *new_ImagePlayer__SWIG_2(IMSSystem *s, ImageTableEntry *e, kHz *k) { NEED(k, nullptr) return FromEntry(s, e, nullptr, k, 1); }
EXPORT ImagePlayer *new_ImagePlayer__SWIG_3(IMSSystem *s, ImageTableEntry *e, int d) { return FromEntry(s, e, nullptr, nullptr, d); }
EXPORT ImagePlayer *new_ImagePlayer__SWIG_4(IMSSystem *s, ImageTableEntry *e, PlayConfiguration *c, kHz *k) {
  NEED(c, nullptr) NEED(k, nullptr) return FromEntry(s, e, c, k, 1);
}
EXPORT ImagePlayer *new_ImagePlayer__SWIG_5(IMSSystem *s, ImageTableEntry *e, PlayConfiguration *c, int d) { NEED(c, nullptr) return FromEntry(s, e, c, nullptr, d); }
DELETE(ImagePlayer)
EVENTS(ImagePlayer, ImagePlayerEvent)
OBJECT(ImagePlayer, cfg, PlayConfiguration)
EXPORT void ImagePlayer_SetPostDelay(ImagePlayer *p, UnitFloatDuration *d) { NEED(d, ) p->delay_s = d->n; }

// Plays the image through its points, repeat after repeat, until they are done or Stop.
void ImagePlayer::Run(int repeats, double point_s, double delay) {
  events.Raise(this, IMAGE_STARTED, handle);
  {
    std::unique_lock<std::mutex> l(m);
    for (int r = 0; (repeats < 0 || r < repeats) && !stop; r++) {
      auto end = started + std::chrono::duration<double>(RepeatSeconds(point_s, delay) * (r + 1));
      cv.wait_until(l, end, [&] { return stop && !graceful; });
      if (stop) break;
    }
    playing = false;
  }
  events.Raise(this, IMAGE_FINISHED, handle);
}
bool ImagePlayer::Halt(bool gracefully) {
  {
    std::lock_guard<std::mutex> l(m);
    if (!thread.joinable()) return false;
    stop = true;
    graceful = gracefully;
  }
  cv.notify_all();
  Join();
  return true;
}
EXPORT int ImagePlayer_Play__SWIG_0(ImagePlayer *p, int trig) {
  if (!Open(p->sys)) return false;
  {
    Access a;
    StoredImage *s = p->handle ? a.m.Image(p->handle) : a.m.Image(p->image);
    if (!s || s->image.items.empty()) return false;
    p->handle = s->handle;
    p->points = s->image.items.size();
  }
  std::lock_guard<std::mutex> l(p->m);
  if (p->playing) return false;
  p->Join();
  double rate = p->cfg.int_ext == EXTERNAL ? 1e6 / std::max(1, p->ext_divide) : p->clock_hz;
  if (rate <= 0) return false;
  double delay = trig == POST_DELAY ? (p->delay_s >= 0 ? p->delay_s : p->cfg.del.n / 10000.0) : 0;
  int repeats = p->cfg.rpts == FOREVER ? -1 : p->cfg.rpts == PROGRAM ? std::max(1, p->cfg.n_rpts) : 1;
  p->stop = false;
  p->playing = true;
  p->started = std::chrono::steady_clock::now();
  p->thread = std::thread(&ImagePlayer::Run, p, repeats, 1 / rate, delay);
  p->clock_hz = rate;
  p->delay_s = delay;
  return true;
}
EXPORT int ImagePlayer_Play__SWIG_1(ImagePlayer *p) { return ImagePlayer_Play__SWIG_0(p, p->cfg.trig); }
// Asks for the position, which POINT_PROGRESS reports; false when nothing is playing.
EXPORT int ImagePlayer_GetProgress(ImagePlayer *p) {
  int point;
  {
    std::lock_guard<std::mutex> l(p->m);
    if (!p->playing) return false;
    double t = std::chrono::duration<double>(std::chrono::steady_clock::now() - p->started).count();
    double period = p->RepeatSeconds(1 / p->clock_hz, p->delay_s);
    point = std::min(p->points - 1, (int)(fmod(t, period) * p->clock_hz));
  }
  p->events.Raise(p, POINT_PROGRESS, point);
  return true;
}
EXPORT int ImagePlayer_Stop__SWIG_0(ImagePlayer *p, int style) {
  {
    std::lock_guard<std::mutex> l(p->m);
    if (!p->playing) return false;
  }
  return p->Halt(style == 0);
}
EXPORT int ImagePlayer_Stop__SWIG_1(ImagePlayer *p) { return ImagePlayer_Stop__SWIG_0(p, 1); }
