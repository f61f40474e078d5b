// Stand-in for DOTween: a sequence makes its calls and waits out its intervals in order.
namespace DG.Tweening;

public static class DOTween
{
    public static Sequence Sequence() => new();
}

public class Sequence
{
    public Sequence AppendCallback(Action callback)
    {
        callback();
        return this;
    }

    public Sequence AppendInterval(float seconds)
    {
        Thread.Sleep((int)(seconds * 1000));
        return this;
    }
}
