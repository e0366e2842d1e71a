// Stand-ins for BepInEx 6, Unity, TextMeshPro and GTFO: what src/ uses and the start sets.
using System.Collections.Generic;

namespace BepInEx
{
    public class BepInPlugin : System.Attribute { public BepInPlugin(string guid, string name, string version) { } }
}

namespace BepInEx.Unity.IL2CPP
{
    public abstract class BasePlugin { public abstract void Load(); }
}

namespace UnityEngine
{
    /// <summary>
    /// Destroy here only sets a flag, and does so at once; Unity defers destruction to the end of
    /// the frame and has no such field.
    /// </summary>
    public class Object { public bool destroyed; public static void Destroy(Object obj) => obj.destroyed = true; }
}

namespace TMPro
{
    public class TextMeshPro { public string text; public UnityEngine.Object gameObject = new(); }
}

namespace GameData
{
    public class GameDataBlockBase<T> { public static Dictionary<uint, T> s_blockByID; }

    public class RundownDataBlock { public RundownStorytellingData StorytellingData = new(); }

    public class RundownStorytellingData { public LocalizedText Title = new(); }

    public class LocalizedText { public string UntranslatedText; }
}

public class PlayFabManager { public static System.Action OnTitleDataUpdated; }

public class MainMenuGuiLayer
{
    public static MainMenuGuiLayer Current;
    public CM_PageRundown_New PageRundownNew = new();
}

public class CM_PageRundown_New { public List<CM_RundownSelection> m_rundownSelections = new(); }

public class CM_RundownSelection
{
    public string RundownKey;
    public TMPro.TextMeshPro m_rundownText = new(), m_altText = new();
}
