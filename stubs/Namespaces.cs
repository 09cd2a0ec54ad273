// Namespaces that src/ names in a using and uses nothing of; no registry serves them here.
// Compiled with src/ (Assembly-CSharp.csproj), since an empty namespace only exists in its own compilation.
namespace TMPro { }
namespace PlayFab { }
namespace PlayFab.ClientModels { }
namespace RenderHeads.Media.AVProVideo { }
namespace UnityStandardAssets.CrossPlatformInput { }
namespace UnityEngine.XR { }
namespace UnityEngine.Rendering { }
namespace UnityEngine.Animations { }
namespace UnityEngine.Audio { }
namespace UnityEngine.Events { }
namespace UnityEngine.EventSystems { }
namespace UnityEngine.Networking { }
