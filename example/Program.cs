using System;
using UnityEngine;

// Starts the scene, runs 60 frames after the start and after each press named on the command
// line, then shows each active object with its position and each text.
public static class Program
{
    public static void Main(string[] args)
    {
        GameScene.Build();
        EngineHost.StartScene();
        GameScene.RunFrames(60);
        foreach (string methodName in args)
        {
            GameScene.Press(methodName);
            GameScene.RunFrames(60);
        }

        Console.WriteLine();
        Console.WriteLine("Game: " + GameRunningData.m_pIns.m_gameRunningType);
        Console.WriteLine("Active objects:");
        foreach (GameObject obj in EngineHost.objects)
        {
            if (IsActive(obj))
            {
                UIButton button = obj.GetComponent<UIButton>();
                string shielded = button != null && button.m_bShielded ? " shielded" : string.Empty;
                Console.WriteLine("  " + obj.name + " " + obj.transform.position + shielded);
            }
        }
        Console.WriteLine("Texts:");
        foreach (GameObject obj in EngineHost.objects)
        {
            SpriteText spriteText = obj.GetComponent<SpriteText>();
            if (spriteText != null)
            {
                Console.WriteLine("  " + obj.name + ": \"" + spriteText.Text + "\"");
            }
        }
    }

    // Active, and so are its parents.
    static bool IsActive(GameObject obj)
    {
        for (Transform transform = obj.transform; transform != null; transform = transform.parent)
        {
            if (!transform.gameObject.activeSelf)
            {
                return false;
            }
        }
        return true;
    }
}
