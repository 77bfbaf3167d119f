// Stand-in for the maker's updater programs MedGuncelleme.exe and MedGuncel.exe, which are not in this
// project: FirstPass's build compiles this file under both names at file version 1.1.0.128 for the
// install payload. It starts and ends.
using System.Reflection;

[assembly: AssemblyProduct("Medikal Otomasyon Ultimate")]
[assembly: AssemblyCompany("TalmeNo")]
[assembly: AssemblyVersion("1.1.0.128")]
[assembly: AssemblyFileVersion("1.1.0.128")]

static class Updater
{
    static int Main() { return 0; }
}
