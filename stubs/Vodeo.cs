// Stand-in for the maker's Vodeo UI library: views, button, input and videos, no screen.
using System;
using System.Threading.Tasks;
using UnityEngine;
using static UnityAsync.Await;

namespace Vodeo;

/// <summary>
/// Open and Close wait one update, and Play marks a video complete after sixty updates.
/// </summary>
public class OpenCloseView : MonoBehaviour
{
    protected virtual void OnEnable() { }

    protected virtual void OnDisable() { }

    public Task Open() => NextUpdate();

    public Task Close() => NextUpdate();
}

public class ToggleButton : MonoBehaviour
{
    public Action onConfirm;
}

public class VodeoInput
{
    public static readonly VodeoInput I = new();
    public bool confirmButtonDown;

    public bool IsConfirmButtonDown() => confirmButtonDown;
}

public class VodeoVideo : MonoBehaviour
{
    public float volume;
    public bool isComplete;

    public async void Play()
    {
        await Seconds(1);
        isComplete = true;
    }
}
