// The start: does the engine's part, building the scene and playing typed lines as input.
using UnityEngine;

public class Play
{
    public static void Main()
    {
        // The ball starts at (0, 1, -10) and only serves as the template given to BallShot;
        // neither it nor target is put in the scene list.
        GameObject target = new(), ball = new() { transform = { position = new(0, 1, -10) } }, manager = new();
        target.AddComponent<TargetMove>();
        target.AddComponent<TargetDestroy>();
        ball.AddComponent<Rigidbody>();
        ball.AddComponent<BallDestroy>();
        manager.AddComponent<BallShot>().prefab = ball;
        manager.AddComponent<CloseWindow>();
        // As Unity's scene loading does.
        typeof(GameManager).GetField("ball", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(manager.AddComponent<GameManager>(), target);
        // Only the manager starts in the scene, so the printout below skips index 0 and lists only
        // objects added while playing.
        Application.scene = [manager];
        for (Application.isQuitting = false; !Application.isQuitting && Console.ReadLine() is string line;)
        {
            // A number is read as seconds and run as 0.02 s frames: 2.54 gives 127 frames, and any
            // other text gives 0.
            var frames = double.TryParse(line, out var seconds) ? (int)Math.Round(seconds / 0.02) : 0;
            if (line == "esc") (Input.pressed, frames) = (KeyCode.Escape, 1);
            // Button 0 counts as pressed for the single frame run, because Frame clears
            // Input.pressed at its end.
            if (line.Split(' ') is ["click", var x, var y] && float.TryParse(x, out var pixelX) && float.TryParse(y, out var pixelY))
                (Input.mousePosition, Input.pressed, frames) = (new(pixelX, pixelY, 0), 0, 1);
            while (frames-- > 0) Application.Frame(0.02f);
            foreach (var item in Application.scene.Skip(1))
                Console.WriteLine($"{(item.GetComponent<Rigidbody>() == null ? "target" : "ball")} {item.transform.position}");
        }
    }
}
