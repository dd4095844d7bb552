// STAND-IN for the native library's version queries (see stubs.h): its own version and features.
#include "stubs.h"

typedef void (*ExceptionCallback)(const char *);
typedef void (*ExceptionArgumentCallback)(const char *, const char *);
static ExceptionCallback application;
static ExceptionArgumentCallback argumentNull, argumentOutOfRange;

EXPORT void SWIGRegisterExceptionCallbacks_iMSNETlib(ExceptionCallback app, ExceptionArgumentCallback null,
                                                     ExceptionArgumentCallback range) {
  application = app;
  argumentNull = null;
  argumentOutOfRange = range;
}

void SetApplicationException(const char *msg) { application(msg); }
void SetArgumentNullException(const char *msg, const char *param) { argumentNull(msg, param); }
void SetArgumentOutOfRangeException(const char *msg, const char *param) { argumentOutOfRange(msg, param); }

static const int Major = 1, Minor = 4, Patch = 2;
static const char *Features[] = {"ImageDownload", "ImagePlayer", "ToneBuffer", "Sequence", "FileSystem"};

struct LibVersion {};

EXPORT LibVersion *new_LibVersion() { return new LibVersion; }
EXPORT void delete_LibVersion(LibVersion *p) { delete p; }
EXPORT int LibVersion_GetMajor() { return Major; }
EXPORT int LibVersion_GetMinor() { return Minor; }
EXPORT int LibVersion_GetPatch() { return Patch; }
EXPORT char *LibVersion_GetVersion() {
  return ReturnString(std::to_string(Major) + "." + std::to_string(Minor) + "." + std::to_string(Patch));
}
EXPORT int LibVersion_IsAtLeast(int major, int minor, int patch) {
  if (Major != major) return Major > major;
  if (Minor != minor) return Minor > minor;
  return Patch >= patch;
}
EXPORT int LibVersion_HasFeature(const char *name) {
  if (!name) {
    SetArgumentNullException("null string", "name");
    return 0;
  }
  for (const char *f : Features)
    if (strcmp(f, name) == 0) return 1;
  return 0;
}
