/*
 * Gives shared access to one Toolbox whose SceneTransitioner records the requested scene and its
 * data; isSceneSetUp stays false from each transition until MarkSceneAsSetUp.
 */
using BeastBreaker.Data;

namespace BeastBreaker;

public static class Helpers
{
    public static readonly Toolbox toolbox = new();
}

public class Toolbox
{
    public readonly SceneTransitioner sceneTransitioner = new();
}

public class SceneTransitioner
{
    public bool isSceneSetUp;
    public SceneID scene;
    public object[] sceneData;

    public void MarkSceneAsSetUp() => isSceneSetUp = true;

    public void TransitionToScene(SceneID scene, params object[] sceneData)
    {
        isSceneSetUp = false;
        this.scene = scene;
        // With no data arguments, params gives an empty array, not null.
        this.sceneData = sceneData;
    }
}
