// STAND-IN (see stubs.h): the binding's containers (std::deque / std::list / std::vector) and the
// macros that export SWIG's container members for one of them.
#pragma once
#include <algorithm>
#include <array>
#include <cstdint>
#include <ctime>
#include <deque>
#include <iterator>
#include <list>
#include <memory>
#include <string>
#include <vector>
#include "stubs.h"

typedef std::array<uint8_t, 16> UUID;
UUID NewUUID();  // a random (version 4) UUID

// How an element crosses: objects as pointers (a view, or a copy the caller owns), strings as char*,
// bytes by value. Eq compares the content of two elements.
template <class T> struct Elem {
  typedef const T *In;
  typedef T *Out;
  static bool Null(In p) { return !p; }
  static const T &Get(In p) { return *p; }
  static Out View(T &v) { return &v; }
  static Out Copy(const T &v) { return new T(v); }
  static bool Eq(const T &a, const T &b) { return a == b; }
};
template <> struct Elem<std::string> {
  typedef const char *In;
  typedef char *Out;
  static bool Null(In p) { return !p; }
  static std::string Get(In p) { return p; }
  static Out View(std::string &v) { return ReturnString(v); }
  static Out Copy(const std::string &v) { return ReturnString(v); }
  static bool Eq(const std::string &a, const std::string &b) { return a == b; }
};
template <> struct Elem<uint8_t> {
  typedef uint8_t In;
  typedef uint8_t Out;
  static bool Null(In) { return false; }
  static uint8_t Get(In p) { return p; }
  static Out View(uint8_t &v) { return v; }
  static Out Copy(const uint8_t &v) { return v; }
  static bool Eq(uint8_t a, uint8_t b) { return a == b; }
};

// A container with the name, UUID and time of last change that the DequeBase_ / ListBase_ classes show.
template <class Cont> struct Collection {
  typedef Cont Items;
  typedef typename Cont::value_type T;
  Cont items;
  UUID uuid = NewUUID();
  std::string name;
  time_t modified = time(nullptr);
  Collection() {}
  explicit Collection(const char *n) : name(n) {}
  Collection(unsigned n, const T &v, const char *nm = "") : items(n, v), name(nm) {}
  bool operator==(const Collection &o) const {
    return items.size() == o.items.size() && std::equal(items.begin(), items.end(), o.items.begin(), Elem<T>::Eq);
  }
  void Touch() { modified = time(nullptr); }
};

// How many elements differ between two sequences: those unequal at the same position, and those
// that one holds past the other's end.
template <class C> int Mismatches(const C &want, const C &have) {
  size_t n = std::min(want.size(), have.size());
  int errors = std::max(want.size(), have.size()) - n;
  for (size_t i = 0; i < n; i++) errors += !(want[i] == have[i]);
  return errors;
}

template <class C> typename C::Items::iterator At(C *c, long i) { return std::next(c->items.begin(), i); }

// Leaves an ArgumentOutOfRangeException pending unless 0 <= index (+ count) <= size - past.
inline bool OutOfRange(long index, long count, size_t size, int past) {
  if (index < 0 || count < 0 || index + count > (long)size - past) {
    SetArgumentOutOfRangeException("index out of range", "index");
    return true;
  }
  return false;
}

#define ELEM(C) Elem<C::T>
// The position of the first element equal to v.
#define FIND(C, v) std::find_if(c->items.begin(), c->items.end(), [&](const C::T &x) { return ELEM(C)::Eq(x, ELEM(C)::Get(v)); })
#define NULLCHECK(C, v, ret) \
  if (ELEM(C)::Null(v)) { SetArgumentNullException(#C " element is null", "value"); return ret; }

// Members that every container of the binding exports (SWIG's std::vector / std::list).
#define SEQ_CORE(C) \
  EXPORT unsigned C##_size(C *c) { return c->items.size(); } \
  EXPORT ELEM(C)::Out C##_getitem(C *c, int i) { \
    if (OutOfRange(i, 0, c->items.size(), 1)) return ELEM(C)::Out(); \
    return ELEM(C)::View(*At(c, i)); \
  } \
  EXPORT ELEM(C)::Out C##_getitemcopy(C *c, int i) { \
    if (OutOfRange(i, 0, c->items.size(), 1)) return ELEM(C)::Out(); \
    return ELEM(C)::Copy(*At(c, i)); \
  } \
  EXPORT void C##_setitem(C *c, int i, ELEM(C)::In v) { \
    NULLCHECK(C, v, ) if (OutOfRange(i, 0, c->items.size(), 1)) return; \
    *At(c, i) = ELEM(C)::Get(v); c->Touch(); \
  } \
  EXPORT void C##_Add(C *c, ELEM(C)::In v) { NULLCHECK(C, v, ) c->items.push_back(ELEM(C)::Get(v)); c->Touch(); } \
  EXPORT void C##_AddRange(C *c, C *o) { \
    NEED(o, ) C::Items copy = o->items; c->items.insert(c->items.end(), copy.begin(), copy.end()); c->Touch(); \
  } \
  EXPORT void C##_Clear(C *c) { c->items.clear(); c->Touch(); } \
  EXPORT int C##_Contains(C *c, ELEM(C)::In v) { \
    NULLCHECK(C, v, false) return FIND(C, v) != c->items.end(); \
  } \
  EXPORT int C##_IndexOf(C *c, ELEM(C)::In v) { \
    NULLCHECK(C, v, -1) auto it = FIND(C, v); \
    return it == c->items.end() ? -1 : (int)std::distance(c->items.begin(), it); \
  } \
  EXPORT void C##_Insert(C *c, int i, ELEM(C)::In v) { \
    NULLCHECK(C, v, ) if (OutOfRange(i, 0, c->items.size(), 0)) return; \
    c->items.insert(At(c, i), ELEM(C)::Get(v)); c->Touch(); \
  } \
  EXPORT void C##_InsertRange(C *c, int i, C *o) { \
    NEED(o, ) if (OutOfRange(i, 0, c->items.size(), 0)) return; \
    C::Items copy = o->items; c->items.insert(At(c, i), copy.begin(), copy.end()); c->Touch(); \
  } \
  EXPORT int C##_Remove(C *c, ELEM(C)::In v) { \
    NULLCHECK(C, v, false) auto it = FIND(C, v); \
    if (it == c->items.end()) return false; \
    c->items.erase(it); c->Touch(); return true; \
  } \
  EXPORT void C##_RemoveAt(C *c, int i) { \
    if (OutOfRange(i, 0, c->items.size(), 1)) return; \
    c->items.erase(At(c, i)); c->Touch(); \
  } \
  EXPORT void C##_RemoveRange(C *c, int i, int n) { \
    if (OutOfRange(i, n, c->items.size(), 0)) return; \
    c->items.erase(At(c, i), At(c, i + n)); c->Touch(); \
  } \
  EXPORT C *C##_Repeat(ELEM(C)::In v, int n) { \
    NULLCHECK(C, v, nullptr) if (n < 0) { SetArgumentOutOfRangeException("count is negative", "count"); return nullptr; } \
    C *r = new C; r->items.assign(n, ELEM(C)::Get(v)); return r; \
  } \
  EXPORT void C##_Reverse__SWIG_0(C *c) { std::reverse(c->items.begin(), c->items.end()); c->Touch(); } \
  EXPORT void C##_Reverse__SWIG_1(C *c, int i, int n) { \
    if (OutOfRange(i, n, c->items.size(), 0)) return; \
    std::reverse(At(c, i), At(c, i + n)); c->Touch(); \
  } \
  EXPORT void C##_SetRange(C *c, int i, C *o) { \
    NEED(o, ) if (OutOfRange(i, o->items.size(), c->items.size(), 0)) return; \
    std::copy(o->items.begin(), o->items.end(), At(c, i)); c->Touch(); \
  } \
  EXPORT C *C##_GetRange(C *c, int i, int n) { \
    if (OutOfRange(i, n, c->items.size(), 0)) return nullptr; \
    C *r = new C; r->items.assign(At(c, i), At(c, i + n)); return r; \
  } \
  DELETE(C)

// DequeBase_ members: both ends, content equality, name, UUID and time of last change.
#define SEQ_DEQUE(C) \
  SEQ_CORE(C) \
  EXPORT void C##_pop_back(C *c) { if (!c->items.empty()) c->items.pop_back(); c->Touch(); } \
  EXPORT void C##_pop_front(C *c) { if (!c->items.empty()) c->items.erase(c->items.begin()); c->Touch(); } \
  EXPORT void C##_push_front(C *c, ELEM(C)::In v) { NULLCHECK(C, v, ) c->items.insert(c->items.begin(), ELEM(C)::Get(v)); c->Touch(); } \
  EXPORT int C##_Equals(C *c, C *o) { NEED(o, false) return *c == *o; } \
  EXPORT char *C##_Name_get(C *c) { return ReturnString(c->name); } \
  EXPORT void C##_Name_set(C *c, const char *s) { NEED(s, ) c->name = s; c->Touch(); } \
  EXPORT UUID *C##_GetUUID_get(C *c) { return new UUID(c->uuid); } \
  EXPORT char *C##_ModifiedTimeFormat_get(C *c) { \
    char b[32]; strftime(b, sizeof b, "%Y-%m-%d %H:%M:%S", localtime(&c->modified)); return ReturnString(b); \
  }

// ListBase_ members: a DequeBase_'s and assign, empty, resize.
#define SEQ_LIST(C) \
  SEQ_DEQUE(C) \
  EXPORT void C##_assign(C *c, unsigned n, ELEM(C)::In v) { NULLCHECK(C, v, ) c->items.assign(n, ELEM(C)::Get(v)); c->Touch(); } \
  EXPORT int C##_empty(C *c) { return c->items.empty(); } \
  EXPORT void C##_resize(C *c, unsigned n) { c->items.resize(n); c->Touch(); }

// Constructors: DequeBase_ (name), (), (n, value, name), (n, value), (copy); ListBase_ (name), (), (copy).
#define NEW_DEQUE(C) \
  EXPORT C *new_##C##__SWIG_0(const char *s) { NEED(s, nullptr) return new C(s); } \
  EXPORT C *new_##C##__SWIG_1() { return new C; } \
  EXPORT C *new_##C##__SWIG_2(unsigned n, ELEM(C)::In v, const char *s) { NULLCHECK(C, v, nullptr) NEED(s, nullptr) return new C(n, ELEM(C)::Get(v), s); } \
  EXPORT C *new_##C##__SWIG_3(unsigned n, ELEM(C)::In v) { NULLCHECK(C, v, nullptr) return new C(n, ELEM(C)::Get(v)); } \
  EXPORT C *new_##C##__SWIG_4(C *o) { NEED(o, nullptr) return new C(*o); }
#define NEW_LIST(C) \
  EXPORT C *new_##C##__SWIG_0(const char *s) { NEED(s, nullptr) return new C(s); } \
  EXPORT C *new_##C##__SWIG_1() { return new C; } \
  EXPORT C *new_##C##__SWIG_2(C *o) { NEED(o, nullptr) return new C(*o); }
