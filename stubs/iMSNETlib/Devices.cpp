// STAND-IN (see stubs.h): compensation tables imported from a file, crystal materials and AO device
// models.
//
// Import files: compensation tables in the stand-in's plain format (data.h), as ImageProject writes
// them: "table <name> <modified> <UUID: 16 numbers> <lower Hz> <upper Hz> <points>", then for each
// point "c <amplitude %> <phase degrees> <digital sync> <analog sync>"; a string is
// <length>:<bytes>. A file holding one table is global (it applies to every RF channel); a file
// holding one table per RF channel, in channel order, is per channel. All its tables must have the
// same size and frequency range; a missing or malformed file is not valid.
//
// Crystals: published acoustic velocities (m/s) and refractive indices (ordinary ray) from Sellmeier
// equations: fused silica (Malitson 1965), alpha quartz (Ghosh 1999), TeO2 (Uchida 1971), germanium
// (Icenogle 1976); for PbMoO4 a one-term Sellmeier fitted to n = 2.386 at 0.633 um. The Bragg angle
// inside the crystal is asin(lambda f / (2 n v)); outside it (ExternalBragg) asin(lambda f / (2 v)).
//
// AO devices: the stand-in's own small catalogue (Catalogue below; the real one can't be had). A
// device's compensation function holds one table of 256 points over its sweep band, whose amplitude
// flattens the diffraction efficiency sinc^2(G (f - fc) / BW), G being the geometry constant scaled by
// the wavelength over the operating wavelength.
#include <cmath>
#include <fstream>
#include "data.h"

struct CompensationTableImporter {
  std::vector<CompensationTable> tables;
  bool valid = false;
};
EXPORT CompensationTableImporter *new_CompensationTableImporter(const char *file) {
  NEED(file, nullptr)
  CompensationTableImporter *c = new CompensationTableImporter;
  std::ifstream i(file, std::ios::binary);
  PlainReader r{i};
  CompensationTable t;
  while (i && (i >> std::ws).peek() != EOF && Read(r, t)) c->tables.push_back(t);
  c->valid = r.ok && (c->tables.size() == 1 || c->tables.size() == ChannelMax);
  for (auto &t : c->tables)
    c->valid = c->valid && t.items.size() == c->tables[0].items.size() && t.LowerFrequency == c->tables[0].LowerFrequency &&
               t.UpperFrequency == c->tables[0].UpperFrequency;
  if (!c->valid) c->tables.clear();
  return c;
}
DELETE(CompensationTableImporter)
EXPORT int CompensationTableImporter_IsValid(CompensationTableImporter *c) { return c->valid; }
EXPORT int CompensationTableImporter_IsGlobal(CompensationTableImporter *c) { return c->tables.size() == 1; }
EXPORT int CompensationTableImporter_Channels(CompensationTableImporter *c) { return c->tables.size(); }
EXPORT int CompensationTableImporter_Size_get(CompensationTableImporter *c) { return c->valid ? c->tables[0].items.size() : 0; }
EXPORT MHz *CompensationTableImporter_LowerFrequency_get(CompensationTableImporter *c) { return new MHz(c->valid ? c->tables[0].LowerFrequency : MHz()); }
EXPORT MHz *CompensationTableImporter_UpperFrequency_get(CompensationTableImporter *c) { return new MHz(c->valid ? c->tables[0].UpperFrequency : MHz()); }
EXPORT CompensationTable *CompensationTableImporter_RetrieveGlobalLUT(CompensationTableImporter *c) {
  return new CompensationTable(c->tables.size() == 1 ? c->tables[0] : CompensationTable());
}
EXPORT CompensationTable *CompensationTableImporter_RetrieveChannelLUT(CompensationTableImporter *c, RFChannel *ch) {
  int i = ChannelIndex(ch);
  if (i < 0) return nullptr;
  if (!c->valid) return new CompensationTable;
  return new CompensationTable(c->tables[c->tables.size() == 1 ? 0 : i]);
}

// Crystal materials: PbMoO4, TeO2, TeO2S, aQuartz, fSilica, fSilicaS, Ge.
struct Sellmeier { double a0, b[3], c[3]; };  // n^2 = a0 + sum b lambda^2 / (lambda^2 - c^2)
struct MaterialData {
  const char *description;
  double velocity;
  Sellmeier n;
};
static const MaterialData Materials[] = {
    {"Lead molybdate", 3630, {1, {4.2245, 0, 0}, {0.2, 0, 0}}},
    {"Tellurium dioxide (longitudinal)", 4200, {1, {2.5844, 1.1557, 0}, {0.1342, 0.2638, 0}}},
    {"Tellurium dioxide (slow shear)", 617, {1, {2.5844, 1.1557, 0}, {0.1342, 0.2638, 0}}},
    {"Alpha quartz", 5720, {1.28604141, {1.07044083, 1.10202242, 0}, {0.100292, 10, 0}}},
    {"Fused silica (longitudinal)", 5960, {1, {0.6961663, 0.4079426, 0.8974794}, {0.0684043, 0.1162414, 9.896161}}},
    {"Fused silica (shear)", 3760, {1, {0.6961663, 0.4079426, 0.8974794}, {0.0684043, 0.1162414, 9.896161}}},
    {"Germanium", 5500, {9.28156, {6.72880, 0.21307, 0}, {0.664116, 62.2102, 0}}},
};
struct Crystal { uint16_t material = 1; };
static const MaterialData *DataOf(const Crystal &c) {
  return c.material < sizeof Materials / sizeof *Materials ? &Materials[c.material] : nullptr;
}
EXPORT Crystal *new_Crystal__SWIG_0(uint16_t m) { return new Crystal{m}; }
EXPORT Crystal *new_Crystal__SWIG_1() { return new Crystal; }
EXPORT Crystal *new_Crystal__SWIG_2(Crystal *o) { NEED(o, nullptr) return new Crystal(*o); }
DELETE(Crystal)
EXPORT int Crystal_Type_get(Crystal *c) { return c->material; }
EXPORT char *Crystal_Description_get(Crystal *c) { return ReturnString(DataOf(*c) ? DataOf(*c)->description : ""); }
EXPORT double Crystal_AcousticVelocity_get(Crystal *c) { return DataOf(*c) ? DataOf(*c)->velocity : 0; }
// The refractive index at a wavelength (um), or 0 with an ArgumentOutOfRangeException pending where
// the wavelength is outside the material's transparency.
static double Index(const Crystal &c, double um) {
  const MaterialData *d = DataOf(c);
  double n2 = d ? d->n.a0 : 0, l2 = um * um;
  for (int i = 0; d && i < 3; i++) n2 += d->n.b[i] * l2 / (l2 - d->n.c[i] * d->n.c[i]);
  if (!d || !(um > 0) || !(n2 >= 1) || (c.material == 6 && um < 1.8)) {
    SetArgumentOutOfRangeException("wavelength outside the material's transparency", "wavelength");
    return 0;
  }
  return std::sqrt(n2);
}
EXPORT double Crystal_RefractiveIndex(Crystal *c, Micrometre *w) { NEED(w, 0) return Index(*c, w->v); }
static Degrees *Bragg(double um, double mhz, double n, double v) {
  double s = um * mhz / (2 * n * v);
  if (!(s >= 0 && s <= 1)) {
    SetArgumentOutOfRangeException("no Bragg angle at this wavelength and frequency", "frequency");
    return nullptr;
  }
  Degrees *d = new Degrees;
  d->v = std::asin(s) * 180 / M_PI;
  return d;
}
EXPORT Degrees *Crystal_BraggAngle(Crystal *c, Micrometre *w, MHz *f) {
  NEED(w, nullptr) NEED(f, nullptr)
  double n = Index(*c, w->v);
  return n ? Bragg(w->v, f->hz / 1e6, n, DataOf(*c)->velocity) : nullptr;
}

struct AODevice {
  std::string Model;
  Crystal Material;
  double GeomConstant = 1;
  MHz CentreFrequency, SweepBW;
  Micrometre OperatingWavelength;
};
static AODevice Device(const char *model, uint16_t m, double g, double fc, double bw, double um) {
  AODevice d{model, {m}, g};
  d.CentreFrequency = InMHz(fc);
  d.SweepBW = InMHz(bw);
  d.OperatingWavelength.v = um;
  return d;
}
static const AODevice Catalogue[] = {
    Device("SIM-TEO2-80", 1, 1.2, 80, 30, 0.633),   Device("SIM-TEO2S-50", 2, 0.8, 50, 25, 0.633),
    Device("SIM-QTZ-110", 3, 1.5, 110, 40, 0.355), Device("SIM-PBMO-100", 0, 1.0, 100, 50, 1.064),
    Device("SIM-GE-40", 6, 0.6, 40, 10, 10.6),
};
EXPORT StringList *AODeviceList_GetList() {
  static StringList *names = new StringList;
  if (names->items.empty())
    for (auto &d : Catalogue) names->items.push_back(d.Model);
  return names;
}
static AODevice *NewDevice(Crystal *x, double g, const MHz *fc, const MHz *bw) {
  NEED(x, nullptr)
  AODevice *d = new AODevice(Device("", x->material, g, 80, 40, x->material == 6 ? 10.6 : 0.633));
  if (fc) d->CentreFrequency = *fc;
  d->SweepBW = bw ? *bw : InMHz(d->CentreFrequency.hz / 2e6);
  return d;
}
EXPORT AODevice *new_AODevice__SWIG_0(Crystal *x, double g, MHz *fc, MHz *bw) { NEED(fc, nullptr) NEED(bw, nullptr) return NewDevice(x, g, fc, bw); }
EXPORT AODevice *new_AODevice__SWIG_1(Crystal *x, double g, MHz *fc) { NEED(fc, nullptr) return NewDevice(x, g, fc, nullptr); }
EXPORT AODevice *new_AODevice__SWIG_2(Crystal *x, double g) { return NewDevice(x, g, nullptr, nullptr); }
EXPORT AODevice *new_AODevice__SWIG_3(Crystal *x) { return NewDevice(x, 1, nullptr, nullptr); }
EXPORT AODevice *new_AODevice__SWIG_4(const char *model) {
  NEED(model, nullptr)
  for (auto &d : Catalogue)
    if (d.Model == model) return new AODevice(d);
  SetApplicationException((std::string("Unknown AO device model: ") + model).c_str());
  return nullptr;
}
EXPORT AODevice *new_AODevice__SWIG_5(AODevice *o) { NEED(o, nullptr) return new AODevice(*o); }
DELETE(AODevice)
EXPORT char *AODevice_Model_get(AODevice *d) { return ReturnString(d->Model); }
EXPORT Crystal *AODevice_Material_get(AODevice *d) { return &d->Material; }
EXPORT MHz *AODevice_CentreFrequency_get(AODevice *d) { return &d->CentreFrequency; }
EXPORT MHz *AODevice_SweepBW_get(AODevice *d) { return &d->SweepBW; }
EXPORT Micrometre *AODevice_OperatingWavelength_get(AODevice *d) { return &d->OperatingWavelength; }
EXPORT double AODevice_GeomConstant_get(AODevice *d) { return d->GeomConstant; }
EXPORT Degrees *AODevice_ExternalBragg__SWIG_1(AODevice *d, Micrometre *w) {
  NEED(w, nullptr)
  if (!Index(d->Material, w->v)) return nullptr;
  return Bragg(w->v, d->CentreFrequency.hz / 1e6, 1, DataOf(d->Material)->velocity);
}
EXPORT Degrees *AODevice_ExternalBragg__SWIG_0(AODevice *d) { return AODevice_ExternalBragg__SWIG_1(d, &d->OperatingWavelength); }
EXPORT CompensationFunction *AODevice_GetCompensationFunction__SWIG_1(AODevice *d, Micrometre *w) {
  NEED(w, nullptr)
  if (!(w->v > 0)) {
    SetArgumentOutOfRangeException("wavelength must be positive", "wavelength");
    return nullptr;
  }
  const int n = 256;
  double fc = d->CentreFrequency.hz, bw = d->SweepBW.hz, g = d->GeomConstant * w->v / d->OperatingWavelength.v;
  CompensationTable t;
  t.LowerFrequency.hz = fc - bw / 2;
  t.UpperFrequency.hz = fc + bw / 2;
  std::vector<double> eff(n);
  for (int i = 0; i < n; i++) {
    double x = M_PI * g * (t.LowerFrequency.hz + bw * i / (n - 1) - fc) / bw;
    eff[i] = x == 0 ? 1 : std::pow(std::sin(x) / x, 2);
  }
  double lowest = *std::min_element(eff.begin(), eff.end());
  for (int i = 0; i < n; i++) {
    CompensationPoint p;
    p.Amplitude.v = eff[i] > 0 ? 100 * lowest / eff[i] : 0;
    t.items.push_back(p);
  }
  CompensationFunction *f = new CompensationFunction;
  f->name = d->Model;
  f->items.push_back(t);
  return f;
}
EXPORT CompensationFunction *AODevice_GetCompensationFunction__SWIG_0(AODevice *d) {
  return AODevice_GetCompensationFunction__SWIG_1(d, &d->OperatingWavelength);
}
