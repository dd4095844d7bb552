// STAND-IN (see sim.h): connection modules, their settings, scanning for the simulated controller,
// and what a connection reads of it.
#include "sim.h"

// Connection settings: the directors hand over no callbacks, so their Ident names the module.
struct IConnectionSettings {
  virtual ~IConnectionSettings() {}
  virtual std::string Ident() const = 0;
  virtual IConnectionSettings *Clone() const = 0;
};
EXPORT void IConnectionSettings_director_connect(IConnectionSettings *) {}

struct CS_ETH : IConnectionSettings {
  bool dhcp = true;
  std::string addr, mask, gw;
  std::string Ident() const override { return "CS_ETH"; }
  IConnectionSettings *Clone() const override { return new CS_ETH(*this); }
};
static CS_ETH *NewEth(int dhcp, const char *addr, const char *mask, const char *gw) {
  CS_ETH *s = new CS_ETH;
  s->dhcp = dhcp;
  s->addr = addr ? addr : "";
  s->mask = mask ? mask : "";
  s->gw = gw ? gw : "";
  return s;
}
EXPORT CS_ETH *new_CS_ETH__SWIG_0(int dhcp, const char *a, const char *m, const char *g) {
  NEED(a, nullptr) NEED(m, nullptr) NEED(g, nullptr) return NewEth(dhcp, a, m, g);
}
EXPORT CS_ETH *new_CS_ETH__SWIG_1(int dhcp, const char *a, const char *m) { NEED(a, nullptr) NEED(m, nullptr) return NewEth(dhcp, a, m, 0); }
EXPORT CS_ETH *new_CS_ETH__SWIG_2(int dhcp, const char *a) { NEED(a, nullptr) return NewEth(dhcp, a, 0, 0); }
EXPORT CS_ETH *new_CS_ETH__SWIG_3(int dhcp) { return NewEth(dhcp, 0, 0, 0); }
EXPORT CS_ETH *new_CS_ETH__SWIG_4() { return NewEth(true, 0, 0, 0); }
DELETE(CS_ETH)
UPCAST(CS_ETH, IConnectionSettings)
EXPORT void CS_ETH_director_connect(CS_ETH *) {}
EXPORT char *CS_ETH_Ident(CS_ETH *s) { return ReturnString(s->Ident()); }
VALUE(CS_ETH, dhcp, int)
STRING(CS_ETH, addr)
STRING(CS_ETH, mask)
STRING(CS_ETH, gw)

struct CS_RS422 : IConnectionSettings {
  unsigned baud = 115200;
  int databits = 1, parity = 0, stopbits = 0;  // BITS_8, NONE, BITS_1
  std::string Ident() const override { return "CS_RS422"; }
  IConnectionSettings *Clone() const override { return new CS_RS422(*this); }
};
EXPORT CS_RS422 *new_CS_RS422__SWIG_0() { return new CS_RS422; }
EXPORT CS_RS422 *new_CS_RS422__SWIG_1(unsigned baud) {
  CS_RS422 *s = new CS_RS422;
  s->baud = baud;
  return s;
}
// Process data: the baud rate (4 bytes, little-endian), then data bits, parity and stop bits.
EXPORT CS_RS422 *new_CS_RS422__SWIG_2(ByteVector *d) {
  NEED(d, nullptr)
  if (d->items.size() != 7) {
    SetApplicationException("RS422 process data must be 7 bytes");
    return nullptr;
  }
  CS_RS422 *s = new CS_RS422;
  const uint8_t *b = d->items.data();
  s->baud = b[0] | b[1] << 8 | b[2] << 16 | (unsigned)b[3] << 24;
  s->databits = b[4];
  s->parity = b[5];
  s->stopbits = b[6];
  return s;
}
DELETE(CS_RS422)
UPCAST(CS_RS422, IConnectionSettings)
EXPORT void CS_RS422_director_connect(CS_RS422 *) {}
EXPORT char *CS_RS422_Ident(CS_RS422 *s) { return ReturnString(s->Ident()); }
VALUE(CS_RS422, baud, unsigned)
VALUE(CS_RS422, databits, int)
VALUE(CS_RS422, parity, int)
VALUE(CS_RS422, stopbits, int)

struct ConnectionConfig {
  bool IncludeInScan = true;
  StringList PortMask;
};
EXPORT ConnectionConfig *new_ConnectionConfig__SWIG_0() { return new ConnectionConfig; }
EXPORT ConnectionConfig *new_ConnectionConfig__SWIG_1(int inc) { return new ConnectionConfig{(bool)inc, {}}; }
EXPORT ConnectionConfig *new_ConnectionConfig__SWIG_2(StringList *mask) { NEED(mask, nullptr) return new ConnectionConfig{true, *mask}; }
DELETE(ConnectionConfig)
VALUE(ConnectionConfig, IncludeInScan, int)
EXPORT StringList *ConnectionConfig_PortMask_get(ConnectionConfig *c) { return &c->PortMask; }
EXPORT void ConnectionConfig_PortMask_set(ConnectionConfig *c, StringList *m) { c->PortMask = m ? *m : StringList(); }

// The modules, with the port on which each reaches the simulated controller.
struct Module {
  std::string port;
  ConnectionConfig config;
  std::unique_ptr<IConnectionSettings> settings;
};
struct ConnectionList {
  unsigned timeout_ms;
  std::map<std::string, Module> modules;
  StringList names;
  explicit ConnectionList(unsigned t) : timeout_ms(t) {
    modules["CS_ETH"].port = "127.0.0.1";
    modules["CS_ETH"].settings.reset(new CS_ETH);
    modules["CS_RS422"].port = "ttyS0";
    modules["CS_RS422"].settings.reset(new CS_RS422);
    for (auto &m : modules) names.items.push_back(m.first);
  }
  Module *Get(const char *name) {
    auto it = name ? modules.find(name) : modules.end();
    if (it != modules.end()) return &it->second;
    SetApplicationException((std::string("Unknown connection module: ") + (name ? name : "(null)")).c_str());
    return nullptr;
  }
};

// The controller found on a module whose port mask (or the ports given) is empty or names its port.
static IMSSystem *Found(const std::string &module, const Module &m, const std::vector<std::string> &ports) {
  if (!ports.empty() && std::find(ports.begin(), ports.end(), m.port) == ports.end()) return nullptr;
  IMSSystem *s = new IMSSystem{std::make_shared<Connection>()};
  s->conn->module = module;
  s->conn->port = m.port;
  return s;
}
static std::vector<std::string> Mask(const Module &m, StringVector *ports) {
  if (ports && !ports->items.empty()) return ports->items;
  return {m.config.PortMask.items.begin(), m.config.PortMask.items.end()};
}

EXPORT ConnectionList *new_ConnectionList__SWIG_0(unsigned t) { return new ConnectionList(t); }
EXPORT ConnectionList *new_ConnectionList__SWIG_1() { return new ConnectionList(500); }
DELETE(ConnectionList)
EXPORT ConnectionConfig *ConnectionList_Config(ConnectionList *l, const char *module) {
  Module *m = l->Get(module);
  return m ? &m->config : nullptr;
}
EXPORT StringList *ConnectionList_Modules(ConnectionList *l) { return &l->names; }
EXPORT void ConnectionList_Settings(ConnectionList *l, const char *module, IConnectionSettings *s) {
  Module *m = l->Get(module);
  if (!m) return;
  NEED(s, )
  if (s->Ident() != module) {
    SetApplicationException((s->Ident() + " settings do not apply to module " + module).c_str());
    return;
  }
  m->settings.reset(s->Clone());
}

typedef Collection<std::vector<IMSSystem>> IMSList;
EXPORT IMSList *ConnectionList_Scan__SWIG_0(ConnectionList *l) {
  IMSList *r = new IMSList;
  for (auto &m : l->modules)
    if (m.second.config.IncludeInScan)
      if (IMSSystem *s = Found(m.first, m.second, Mask(m.second, nullptr))) {
        r->items.push_back(*s);
        delete s;
      }
  return r;
}
EXPORT IMSSystem *ConnectionList_Scan__SWIG_1(ConnectionList *l, const char *module, StringVector *ports) {
  Module *m = l->Get(module);
  return m ? Found(module, *m, Mask(*m, ports)) : nullptr;
}
EXPORT IMSSystem *ConnectionList_Scan__SWIG_2(ConnectionList *l, const char *module) {
  return ConnectionList_Scan__SWIG_1(l, module, nullptr);
}
EXPORT IMSSystem *ConnectionList_Find__SWIG_0(ConnectionList *l, const char *module, const char *port, StringVector *ports) {
  Module *m = l->Get(module);
  if (!m) return nullptr;
  NEED(port, nullptr)
  return m->port == port ? Found(module, *m, Mask(*m, ports)) : nullptr;
}
EXPORT IMSSystem *ConnectionList_Find__SWIG_1(ConnectionList *l, const char *module, const char *port) {
  return ConnectionList_Find__SWIG_0(l, module, port, nullptr);
}

DELETE(IMSList)
EXPORT int IMSList_size(IMSList *l) { return l->items.size(); }
EXPORT IMSSystem *IMSList_getitemcopy(IMSList *l, int i) {
  if (OutOfRange(i, 0, l->items.size(), 1)) return nullptr;
  return new IMSSystem(l->items[i]);
}

DELETE(IMSSystem)
EXPORT void IMSSystem_Connect(IMSSystem *s) {
  s->conn->open = true;
  s->conn->ctlr = Controller::The().Describe();
  ApplyStartup();
}
EXPORT void IMSSystem_Disconnect(IMSSystem *s) { s->conn->open = false; }
EXPORT int IMSSystem_Open_get(IMSSystem *s) { return s->conn->open; }
EXPORT IMSController *IMSSystem_Ctlr_get(IMSSystem *s) { return &s->conn->ctlr; }
EXPORT char *IMSSystem_ConnPort_get(IMSSystem *s) { return ReturnString(s->conn->port); }

Controller *Connected(IMSSystem *s) {
  NEED(s, nullptr)
  if (!Open(*s)) {
    SetApplicationException("The system is not connected");
    return nullptr;
  }
  return &Controller::The();
}

Controller &Controller::The() {
  static Controller c;
  return c;
}
IMSController Controller::Describe() const {
  IMSController d;
  d.valid = true;
  d.model = "SIM-4";
  d.description = "Simulated 4-channel RF synthesiser controller (stand-in)";
  d.fw = {2, 3, 15};
  d.interfaces.items = {"CS_ETH", "CS_RS422"};
  d.cap = {1, true, 65536, false, 1e6, true};
  return d;
}

EXPORT IMSController *new_IMSController() { return new IMSController; }
DELETE(IMSController)
EXPORT char *IMSController_Model(IMSController *c) { return ReturnString(c->model); }
EXPORT char *IMSController_Description(IMSController *c) { return ReturnString(c->description); }
EXPORT FWVersion *IMSController_GetVersion(IMSController *c) { return &c->fw; }
EXPORT StringList *IMSController_Interfaces(IMSController *c) { return &c->interfaces; }
EXPORT IMSControllerCapabilities *IMSController_GetCap(IMSController *c) { return new IMSControllerCapabilities(c->cap); }
EXPORT int IMSController_IsValid(IMSController *c) { return c->valid; }

EXPORT FWVersion *new_FWVersion() { return new FWVersion{}; }
DELETE(FWVersion)
EXPORT int FWVersion_major_get(FWVersion *v) { return v->major; }
EXPORT int FWVersion_minor_get(FWVersion *v) { return v->minor; }
EXPORT int FWVersion_revision_get(FWVersion *v) { return v->revision; }

EXPORT IMSControllerCapabilities *new_IMSControllerCapabilities() { return new IMSControllerCapabilities{}; }
DELETE(IMSControllerCapabilities)
#define CAP(T, F) EXPORT T IMSControllerCapabilities_##F##_get(IMSControllerCapabilities *c) { return c->F; }
CAP(int, nSynthInterfaces)
CAP(int, FastImageTransfer)
CAP(int, MaxImageSize)
CAP(int, SimultaneousPlayback)
CAP(double, MaxImageRate)
CAP(int, RemoteUpgrade)
