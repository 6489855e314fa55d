/*
 * Shows dialogue lines one at a time in a dialogue box and triggers the pin's Talk animation for
 * each line. Both the continue button and the confirm input go through one handler.
 */
using BeastBreaker.Dialogue;
using UnityEngine;
using Vodeo;
using System.Threading.Tasks;

namespace BeastBreaker.Intro
{
    public class IntroTextView : OpenCloseView
    {
        public ToggleButton continueButton;
        public DialogueBox dialogueBox;
        public Animator pinAnimator;

        protected override void OnEnable()
        {
            base.OnEnable();

            // Subscribed here and removed in OnDisable, so enabling the view again does not add a
            // second handler.
            continueButton.onConfirm += OnContinue;
        }

        protected override void OnDisable()
        {
            base.OnDisable();

            continueButton.onConfirm -= OnContinue;
        }

        private void Update()
        {
            if (VodeoInput.I.IsConfirmButtonDown())
                OnContinue();
        }

        public async Task ShowDialogue(DialogueData data)
        {
            // Cleared before opening, so the box opens empty.
            dialogueBox.SetText("");
            await dialogueBox.Open();

            foreach (var line in data.lines)
            {
                pinAnimator.SetTrigger("Talk");
                await dialogueBox.SetText(line.text);
                await dialogueBox.ResolveTextLine();
            }

            await dialogueBox.Close();
        }

        private void OnContinue()
        {
            // The first press finishes revealing the current line, and the next press advances.
            if (dialogueBox.isRevealingText)
                dialogueBox.FullyRevealText();
            else
                dialogueBox.Advance();
        }
    }
}
