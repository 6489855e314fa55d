// The start: does Unity's part, building the intro scene's objects and running its frames.
using System;
using BeastBreaker.Beasts;
using BeastBreaker.Data;
using BeastBreaker.Dialogue;
using BeastBreaker.Intro;
using UnityAsync;
using UnityEngine;
using Vodeo;
using static BeastBreaker.Helpers;

// Builds the intro controller with its view and dialogue box, turns each command-line argument
// into one dialogue line, and starts both by calling Start and OnEnable. The loop then stands in
// for the engine. Each frame it sets the confirm input, runs the view's Update and then
// Await.Update so pending awaits resume. It stops once the scene transitioner holds scene data,
// and the chosen scene and beast identity are printed.
var box = new DialogueBox();
var view = new IntroTextView { continueButton = new(), dialogueBox = box, pinAnimator = new() };
var controller = new IntroSceneController
{
    musicTrack = new(),
    video1 = new(),
    video2 = new(),
    textView = view,
    textData = new() { data = new() { lines = Array.ConvertAll(args, a => new DialogueLine { text = a }) } },
    tutorialQuest = new() { beast = new BeastStats("Gloomhound", 1) },
};
controller.SendMessage("Start");
view.SendMessage("OnEnable");
var transitioner = toolbox.sceneTransitioner;
var shown = "";
for (var frame = 1; transitioner.sceneData == null; frame++)
{
    // A one-frame press on frames 20, 40, 60 and so on; every other frame reads as released.
    VodeoInput.I.confirmButtonDown = frame % 20 == 0;
    view.SendMessage("Update");
    Await.Update();
    // Prints each new text only after its reveal finishes, so the frame number shows when the line
    // was fully shown.
    if (!box.isRevealingText && box.text != shown)
        Console.WriteLine($"{frame}: {shown = box.text}");
}
view.SendMessage("OnDisable");
Console.WriteLine($"{transitioner.scene}: {((ExpeditionData)transitioner.sceneData[0]).beast.identity}");
