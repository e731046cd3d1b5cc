using System.Runtime.CompilerServices;

// The ACP data exchange (118) was written inside the Ish engine's assembly and reads the items,
// fields and layouts it builds.
[assembly: InternalsVisibleTo("Pritatro.Acp.PackUnpack")]
