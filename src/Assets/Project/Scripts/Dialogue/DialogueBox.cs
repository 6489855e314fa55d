/*
 * A dialogue box that reveals its text one character per update and then waits for an advance
 * signal. SetText restarts the count, and FullyRevealText ends that loop early by setting the
 * count to the text's length.
 */
using System.Threading.Tasks;
using Vodeo;
using static UnityAsync.Await;

namespace BeastBreaker.Dialogue;

public class DialogueBox : OpenCloseView
{
    public string text = "";
    public int revealedCharacters;
    private bool advanced;

    public bool isRevealingText => revealedCharacters < text.Length;

    public async Task SetText(string text)
    {
        this.text = text;
        revealedCharacters = 0;
        // For "hi" the task finishes after two updates; empty text finishes at once, before any
        // await.
        while (isRevealingText)
        {
            revealedCharacters++;
            await NextUpdate();
        }
    }

    public void FullyRevealText() => revealedCharacters = text.Length;

    public Task ResolveTextLine()
    {
        // Cleared first so an Advance made before this call doesn't complete the new wait.
        advanced = false;
        return Until(() => advanced);
    }

    public void Advance() => advanced = true;
}

public class DialogueDataObj
{
    public DialogueData data;
}

public class DialogueData
{
    public DialogueLine[] lines;
}

public class DialogueLine
{
    public string text;
}
