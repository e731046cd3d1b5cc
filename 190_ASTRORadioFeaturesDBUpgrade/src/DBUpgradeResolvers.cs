// The DB-upgrade resolver plug-in of the ASTRO data model, which Converged.Metadata (047) loads beside
// itself and hands to BL.DBUpgrade: a resolver is a class marked
// [DBUpgradeResolver(masterSet, version)] whose [ResolveMethod(order)] steps change the stored
// records of its set when configurations are taken to that data model version. The versions of
// the data model so far only add fields, which take their defaults without a resolver, so the
// plug-in holds none yet.
namespace ASTRO.RadioFeatures.DBUpgrade
{
}
