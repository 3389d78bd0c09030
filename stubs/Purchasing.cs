// Stand-in for Unity IAP (UnityEngine.Purchasing): src/ names it only in using directives and uses
// nothing in it. A namespace with no types exists only in the assembly that declares it, so
// src/PopMusicMaker.csproj compiles this file too.
namespace UnityEngine.Purchasing
{
}
