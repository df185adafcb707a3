// Stand-in for Managed DirectX, which no package registry serves: it only declares the two
// namespaces that MainTunerForm.cs imports. The spectrum graph draws with GDI+ instead.
namespace Microsoft.DirectX
{
}

namespace Microsoft.DirectX.Direct3D
{
}
