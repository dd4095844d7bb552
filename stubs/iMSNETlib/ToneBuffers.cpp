// STAND-IN (see memory.h): downloading a tone buffer to the simulated controller, verifying it, and
// storing it in the file system (as a TONE_BUFFER file in the plain format of data.h).
// Events: DOWNLOAD_FINISHED (msg, entries) when a download is done, before the call returns.
#include <sstream>
#include "events.h"
#include "memory.h"

enum { TB_DOWNLOAD_FINISHED, TB_DOWNLOAD_ERROR };

struct ToneBufferDownload {
  IMSSystem sys;
  ToneBuffer buffer;
  int verify_errors = 0;
  Events events;
};

EXPORT ToneBufferDownload *new_ToneBufferDownload(IMSSystem *s, ToneBuffer *tb) {
  NEED(s, nullptr) NEED(tb, nullptr) return new ToneBufferDownload{*s, *tb};
}
DELETE(ToneBufferDownload)
EVENTS(ToneBufferDownload, ToneBufferDownloadEvent)
EXPORT int ToneBufferDownload_StartDownload(ToneBufferDownload *d) {
  if (!Open(d->sys)) return false;
  {
    Access a;
    a.m.tonebuffer = d->buffer;
    a.Changed();
  }
  d->events.Raise(d, TB_DOWNLOAD_FINISHED, (int)d->buffer.items.size());
  return true;
}
// Each entry that differs from the controller's tone buffer, or is missing or extra, is an error.
EXPORT int ToneBufferDownload_StartVerify(ToneBufferDownload *d) {
  if (!Open(d->sys)) return false;
  d->verify_errors = Mismatches(d->buffer.items, Access().m.tonebuffer.items);
  return true;
}
EXPORT int ToneBufferDownload_GetVerifyError(ToneBufferDownload *d) { return d->verify_errors; }
// Stores the downloaded buffer as a file: its index in the table, or -1 where this buffer isn't the
// controller's tone buffer or there is no space.
EXPORT int ToneBufferDownload_Store__SWIG_0(ToneBufferDownload *d, const char *name, int def) {
  NEED(name, -1)
  Access a;
  if (!Open(d->sys) || !(a.m.tonebuffer == d->buffer) || a.m.tonebuffer.uuid != d->buffer.uuid) return -1;
  std::ostringstream o;
  PlainWriter w{o};
  Write(w, d->buffer);
  std::string s = o.str();
  int i = a.m.AddFile(TONE_BUFFER, def != 0, name, std::vector<uint8_t>(s.begin(), s.end()));
  if (i >= 0) a.Changed();
  return i;
}
EXPORT int ToneBufferDownload_Store__SWIG_1(ToneBufferDownload *d, const char *name) { return ToneBufferDownload_Store__SWIG_0(d, name, 0); }
