// Stand-in for UnityAsync: each await resumes in the Await.Update of a later frame.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace UnityAsync;

/// <summary>
/// Conditions are polled only by manual Update calls; Seconds counts sixty updates per second.
/// </summary>
public static class Await
{
    private static readonly List<Func<bool>> checks = new();

    public static Task Until(Func<bool> condition)
    {
        var done = new TaskCompletionSource<bool>();
        checks.Add(() => condition() && done.TrySetResult(true));
        return done.Task;
    }

    public static Task NextUpdate() => Until(() => true);

    public static Task Seconds(float seconds)
    {
        var frames = 0;
        return Until(() => ++frames >= seconds * 60);
    }

    public static void Update()
    {
        foreach (var check in checks.ToArray())
            if (check())
                checks.Remove(check);
    }
}
