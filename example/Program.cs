// The engine's part: lays out the scene and clicks the objects the arguments name.
using System.Reflection;
using UnityEngine;

public static class Program
{
    public static void Main(string[] args)
    {
        // The first argument is the starting coin count; int.Parse throws if it is missing or not
        // a whole number.
        Singleton<HintsSystem>.Instance.AvailableCoins = int.Parse(args[0]);
        var buttonObject = new GameObject("Buy hint");
        var spriteRenderer = buttonObject.AddComponent<SpriteRenderer>();
        var button = buttonObject.AddComponent<BuyHintBtn>();
        Set(button, "upSprites", Enumerable.Range(1, 4).Select(i => new Sprite { name = "up " + i }).ToArray());
        Set(button, "downSprites", Enumerable.Range(1, 4).Select(i => new Sprite { name = "down " + i }).ToArray());
        Set(button, "hintBuySound", new AudioClip { name = "coin" });
        var bubble = new GameObject("Bubble").AddComponent<BubbleSmall>();
        Set(bubble, "_popEffectPrefab", new GameObject("Pop"));
        Set(bubble, "_popSound", new AudioClip { name = "pop" });
        // Start is sent once, before any click, as the engine would do before the first frame.
        buttonObject.SendMessage("Start");
        foreach (var name in args.Skip(1))
        {
            // Each later argument names an object to click; the first object in the scene with
            // that name gets OnMouseDown, and a name matching none is skipped.
            GameObject.scene.Find(gameObject => gameObject.name == name)?.SendMessage("OnMouseDown");
            // Update runs after each click and before printing, so the printed sprite is whatever
            // Update left.
            buttonObject.SendMessage("Update");
            Console.WriteLine($"{Singleton<HintsSystem>.Instance.AvailableCoins} coins, {spriteRenderer.sprite.name}");
        }
    }

    static void Set(object component, string field, object value)
    {
        component.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(component, value);
    }
}
