// STAND-IN (see stubs.h): the one simulated controller, and the connection to it.
//
// The controller: model "SIM-4", 4 RF channels, firmware 2.3.15, interfaces CS_ETH and CS_RS422.
// A scan finds it on each module included in the scan, at port "127.0.0.1" on CS_ETH and "ttyS0"
// on CS_RS422, where the module's port mask is empty or names that port.
#pragma once
#include <map>
#include "containers.h"

typedef Collection<std::list<std::string>> StringList;
typedef Collection<std::vector<std::string>> StringVector;
typedef Collection<std::vector<uint8_t>> ByteVector;

struct FWVersion { int major, minor, revision; };

struct IMSControllerCapabilities {
  int nSynthInterfaces;
  bool FastImageTransfer;
  int MaxImageSize;
  bool SimultaneousPlayback;
  double MaxImageRate;
  bool RemoteUpgrade;
};

struct ImageTable;

// What a connection reads of the controller: empty (IsValid false) until connected.
struct IMSController {
  bool valid = false;
  std::string model, description;
  FWVersion fw{};
  StringList interfaces;
  IMSControllerCapabilities cap{};
};

struct Controller {
  IMSController Describe() const;
  static Controller &The();
};

// A controller found on a module's port; the copies of one IMSSystem share its connection.
struct Connection {
  std::string module, port;
  bool open = false;
  IMSController ctlr;
};
struct IMSSystem { std::shared_ptr<Connection> conn; };
inline bool Open(const IMSSystem &s) { return s.conn && s.conn->open; }

// The controller an IMSSystem is connected to, or null with an ApplicationException pending.
Controller *Connected(IMSSystem *s);
// Puts the stored startup configuration in effect (at each connection).
void ApplyStartup();
// The RF amplitude (percent) set on a channel (0..3) of the signal path.
double RFAmplitude(int channel);
