/*
 * Plays the intro once when the scene starts. It sets both video volumes from the saved audio
 * settings, starts the music and plays the first video. It then shows the dialogue through the
 * text view and plays the second video while the view closes in the background. Finally it builds
 * a tutorial expedition and moves to the task scene. Each awaited step waits for the one before
 * it, so the order is fixed.
 */
using BeastBreaker.Dialogue;
using UnityEngine;
using static BeastBreaker.Helpers;
using static UnityAsync.Await;
using BeastBreaker.Data;
using Shared;
using Vodeo;

namespace BeastBreaker.Intro
{
    public class IntroSceneController : MonoBehaviour
    {
        public MusicTrack musicTrack;
        public VodeoVideo video1;
        public float showUIBuffer = 1f;
        public VodeoVideo video2;
        public IntroTextView textView;
        public DialogueDataObj textData;

        public QuestData tutorialQuest;

        private void Start() => RunIntroScene();

        private async void RunIntroScene()
        {
            var settings = SettingsController.GetSettings<BBSettings>().audio;
            // Sound effect level scaled by the master level, e.g. 0.5 × 0.8 gives 0.4.
            var volume = settings.sfxLevel * settings.masterLevel;
            // Because we play a fading sound in, fix the volume here
            video1.volume = volume;
            video2.volume = volume;
            
            SoundController.I.PlayMusic(musicTrack);
            await NextUpdate();
            await NextUpdate();
            video1.Play();
            // The scene is marked as set up only after the first video has started.
            toolbox.sceneTransitioner.MarkSceneAsSetUp();

            await Until(() => video1.isComplete);
            await textView.Open();
            await textView.ShowDialogue(textData.data);
            video2.Play();

            // Not awaited, so the two-second wait and the music change run while the view is still
            // closing.
            FireAndForgetViewClose();
            await Seconds(2);
            // Sets the music's State parameter to 1 two seconds after the second video starts.
            SoundController.I.SetMusicParameter(musicTrack, MusicParameter.State, 1);
            await Until(() => video2.isComplete);

            var expeditionData = new ExpeditionData();
            expeditionData.quest = tutorialQuest;
            GlobalGameData.I.selectedExpedition = expeditionData;
            var trackingData = new TrackingData
            {
                beastIdentity = expeditionData.beast.identity,
                beastStats = new Beasts.BeastStats(expeditionData.beast.identity, expeditionData.beast.level),
                essenceData = null,
                consumables =  new ConsumableData[3],
                didPlayerStartFight = false,
                stats = new StatData[]{},
            };
            toolbox.sceneTransitioner.TransitionToScene(SceneID.Task, expeditionData, trackingData);
        }

        private async void FireAndForgetViewClose() => await textView.Close();
    }
}
