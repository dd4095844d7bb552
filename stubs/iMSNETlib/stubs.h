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
