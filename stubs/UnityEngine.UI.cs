// Stand-in for Unity's UI: only the members the game's scripts call.
namespace UnityEngine.UI;

public class Text : Component { public string text; }
public class Slider : Component { public float value; }
