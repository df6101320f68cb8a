// Plain stand-in for the Leap Motion device's provider.
namespace Leap.Unity;

public class LeapServiceProvider : UnityEngine.MonoBehaviour { }
