// Stand-in for the motion blur camera image effect: nothing is rendered, so it is only a Behaviour
// that can be turned on and off.
public class MotionBlur : UnityEngine.Behaviour
{
}
