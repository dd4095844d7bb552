// STAND-IN (see stubs.h): the binding's data classes, held for real in this process.
#include <cstdio>
#include <random>
#include "sim.h"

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
