// STAND-IN (see events.h): the IEventHandler director and event subscriptions.
#include <set>
#include "events.h"

// The handlers alive: one deleted (its managed object disposed or collected) is no longer called.
static std::mutex live_mutex;
static std::set<IEventHandler *> live;

void Events::Subscribe(int msg, IEventHandler *h) {
  std::lock_guard<std::mutex> l(m);
  subs.emplace(msg, h);
}
void Events::Unsubscribe(int msg, IEventHandler *h) {
  std::lock_guard<std::mutex> l(m);
  auto r = subs.equal_range(msg);
  for (auto it = r.first; it != r.second; ++it)
    if (it->second == h) {
      subs.erase(it);
      return;
    }
}
std::vector<IEventHandler *> Events::For(int msg) {
  std::lock_guard<std::mutex> l(m), k(live_mutex);
  std::vector<IEventHandler *> r;
  auto range = subs.equal_range(msg);
  for (auto it = range.first; it != range.second; ++it)
    if (live.count(it->second)) r.push_back(it->second);
  return r;
}

EXPORT IEventHandler *new_IEventHandler() {
  IEventHandler *h = new IEventHandler;
  std::lock_guard<std::mutex> l(live_mutex);
  live.insert(h);
  return h;
}
EXPORT void delete_IEventHandler(IEventHandler *h) {
  {
    std::lock_guard<std::mutex> l(live_mutex);
    live.erase(h);
  }
  delete h;
}
EXPORT void IEventHandler_director_connect(IEventHandler *h, void (*a0)(void *, int), void (*a1)(void *, int, int),
                                           void (*a2)(void *, int, int, int), void (*a3)(void *, int, double),
                                           void (*a4)(void *, int, int, ByteVector *)) {
  *h = IEventHandler{a0, a1, a2, a3, a4};
}
// The plain entries dispatch to the managed override, where there is one; the base behaviour
// (the explicit entries) does nothing.
EXPORT void IEventHandler_EventAction__SWIG_0(IEventHandler *h, void *s, int m) { if (h->a0) h->a0(s, m); }
EXPORT void IEventHandler_EventAction__SWIG_1(IEventHandler *h, void *s, int m, int p) { if (h->a1) h->a1(s, m, p); }
EXPORT void IEventHandler_EventAction__SWIG_2(IEventHandler *h, void *s, int m, int p, int q) { if (h->a2) h->a2(s, m, p, q); }
EXPORT void IEventHandler_EventAction__SWIG_3(IEventHandler *h, void *s, int m, double p) { if (h->a3) h->a3(s, m, p); }
EXPORT void IEventHandler_EventAction__SWIG_4(IEventHandler *h, void *s, int m, int p, ByteVector *d) {
  if (h->a4) h->a4(s, m, p, d ? new ByteVector(*d) : new ByteVector);
}
EXPORT void IEventHandler_EventActionSwigExplicitIEventHandler__SWIG_0(IEventHandler *, void *, int) {}
EXPORT void IEventHandler_EventActionSwigExplicitIEventHandler__SWIG_1(IEventHandler *, void *, int, int) {}
EXPORT void IEventHandler_EventActionSwigExplicitIEventHandler__SWIG_2(IEventHandler *, void *, int, int, int) {}
EXPORT void IEventHandler_EventActionSwigExplicitIEventHandler__SWIG_3(IEventHandler *, void *, int, double) {}
EXPORT void IEventHandler_EventActionSwigExplicitIEventHandler__SWIG_4(IEventHandler *, void *, int, int, ByteVector *) {}
