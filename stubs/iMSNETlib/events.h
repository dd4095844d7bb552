// STAND-IN (see stubs.h): IEventHandler, the director through which native code calls a managed
// handler back, and the event subscriptions of one sender.
#pragma once
#include <map>
#include <mutex>
#include "sim.h"

// The five EventAction overloads: (msg), (msg, int), (msg, int, int), (msg, double),
// (msg, int, bytes). A slot stays null where the managed subclass doesn't override that overload.
struct IEventHandler {
  void (*a0)(void *, int) = nullptr;
  void (*a1)(void *, int, int) = nullptr;
  void (*a2)(void *, int, int, int) = nullptr;
  void (*a3)(void *, int, double) = nullptr;
  void (*a4)(void *, int, int, ByteVector *) = nullptr;
};

// An event calls the overload that carries its data, on each handler subscribed to its message.
struct Events {
  std::multimap<int, IEventHandler *> subs;
  std::mutex m;
  void Subscribe(int msg, IEventHandler *h);
  void Unsubscribe(int msg, IEventHandler *h);
  std::vector<IEventHandler *> For(int msg);
  void Raise(void *sender, int msg) { for (auto h : For(msg)) if (h->a0) h->a0(sender, msg); }
  void Raise(void *sender, int msg, int p) { for (auto h : For(msg)) if (h->a1) h->a1(sender, msg, p); }
  void Raise(void *sender, int msg, int p, int p2) { for (auto h : For(msg)) if (h->a2) h->a2(sender, msg, p, p2); }
  void Raise(void *sender, int msg, double p) { for (auto h : For(msg)) if (h->a3) h->a3(sender, msg, p); }
  void Raise(void *sender, int msg, int p, const std::vector<uint8_t> &data) {
    for (auto h : For(msg))
      if (h->a4) {
        ByteVector *v = new ByteVector;  // the managed handler owns it
        v->items = data;
        h->a4(sender, msg, p, v);
      }
  }
};

// The members that subscribe a handler to a sender's events, e.g. ImageDownload_ImageDownloadEventSubscribe.
#define EVENTS(C, Name) \
  EXPORT void C##_##Name##Subscribe(C *c, int msg, IEventHandler *h) { NEED(h, ) c->events.Subscribe(msg, h); } \
  EXPORT void C##_##Name##Unsubscribe(C *c, int msg, IEventHandler *h) { c->events.Unsubscribe(msg, h); }
