// STAND-IN: this is not the native controller library nor a controller. It stands in for both so
// that the iMSNET binding and the server run here: data that the binding builds is held for real,
// and one controller is simulated in this process (see ../../README.md).
#pragma once
#include <cstdlib>
#include <cstring>
#include <string>

#define EXPORT extern "C" __attribute__((visibility("default")))

// The binding's exception callbacks (iMSNETlibPINVOKE.SWIGExceptionHelper): each leaves an exception
// pending that the managed call site rethrows.
void SetApplicationException(const char *msg);
void SetArgumentNullException(const char *msg, const char *param);
void SetArgumentOutOfRangeException(const char *msg, const char *param);

// A string handed back to managed code: the marshaller frees it.
inline char *ReturnString(const std::string &s) {
  char *p = (char *)malloc(s.size() + 1);
  memcpy(p, s.c_str(), s.size() + 1);
  return p;
}

// A reference the native side needs: a null one leaves an ArgumentNullException pending.
#define NEED(p, ret) \
  if (!(p)) { SetArgumentNullException(#p " is null", #p); return ret; }

#define NEW(Cls, ...) EXPORT Cls *new_##Cls(__VA_ARGS__)
#define DELETE(Cls) EXPORT void delete_##Cls(Cls *p) { delete p; }

// Members that read and write a field: a value, an object (by pointer; the getter gives a view),
// a string.
#define VALUE(C, F, T) \
  EXPORT T C##_##F##_get(C *p) { return p->F; } \
  EXPORT void C##_##F##_set(C *p, T v) { p->F = v; }
#define OBJECT(C, F, T) FIELD(C, F, T, F)
#define FIELD(C, Name, T, F) \
  EXPORT T *C##_##Name##_get(C *p) { return &p->F; } \
  EXPORT void C##_##Name##_set(C *p, T *v) { NEED(v, ) p->F = *v; }
#define STRING(C, F) \
  EXPORT char *C##_##F##_get(C *p) { return ReturnString(p->F); } \
  EXPORT void C##_##F##_set(C *p, const char *v) { NEED(v, ) p->F = v; }
#define UPCAST(C, B) EXPORT B *C##_SWIGUpcast(C *p) { return p; }
