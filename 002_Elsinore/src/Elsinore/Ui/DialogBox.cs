using UnityEngine;
using UnityEngine.UI;
using TMPro;
using System;
using System.Text;
using Elsinore.Game;
using RewiredConsts;
using Action = System.Action;
using RewiredExts;
using UnitySmart;

namespace Elsinore.Ui
{
    /// <summary>
    /// Represents a UI dialog box that can be populated with different components.
    ///
    /// It has a circle-knot above it which is missing a bit for the close button.
    /// </summary>
    public class DialogBox : MonoBehaviour, IModalControl
    {
        /// <summary>
        /// Implementation detail, do not use.
        /// </summary>
        [Header("Prefabs")]
        [SerializeField]
        ElsinoreButton DefaultCloseButtonPrefab = default;

        /// <summary>
        /// Implementation detail, do not use.
        /// </summary>
        [SerializeField]
        ElsinoreButton DefaultButtonPrefab = default;

        /// <summary>
        /// Implementation detail, do not use.
        /// </summary>
        [SerializeField]
        TextMeshProUGUI DefaultTextPrefab = default;

        /// <summary>
        /// Implementation detail, do not use.
        /// </summary>
        [SerializeField]
        HorizontalLayoutGroup DefaultHorizontalLayoutPrefab = default;

        /// <summary>
        /// Implementation detail, do not use.
        /// </summary>
        [SerializeField]
        Sprite CornerOrnamentiationWithGapForCloseButton = default;

        /// <summary>
        /// The game object into which all dialog box content should be inserted.
        /// </summary>
        [SerializeField]
        [Tooltip("The game object into which all dialog box content should be inserted.")]
        RectTransform ContentContainer = default;

        /// <summary>
        /// Convenience property that accesses the transform component then casts.
        /// </summary>
        public RectTransform rectTransform
        {
            get
            {
                return (RectTransform)this.transform;
            }
        }

        /// <summary>
        /// The action that gets invoked when the user indicates they
        /// are finished reading a dialog box.
        /// </summary>
        public Action CloseAction { get; set; }

        /// <summary>
        /// This is set as a side effect of the close button prefab,
        /// reference it to set some properties on it, like localization IDs.
        /// </summary>
        public ElsinoreButton CloseButton { get; private set; }

        /// <summary>
        /// This is a bit of global mutable state that lets us get the last active
        /// instance of a running DialogBox.
        /// </summary>
        public static DialogBox LastActiveDialog { get; private set; }

        /// <summary>
        /// Add a new game object-derived instance to the dialog box.
        /// </summary>
        public T AddPrefab<T>(T obj) where T : UnityEngine.Object
        {
            return GuiUtils.AddPrefab(obj, ContentContainer.gameObject);
        }

        /// <summary>
        /// Contrast with AddPrefab, where a new object is created;
        /// this moves an existing object into the dialog box content.
        /// </summary>
        public void AddExistingObject(GameObject obj)
        {
            obj.transform.SetParent(ContentContainer);
        }

        void OnEnable()
        {
            LastActiveDialog = this;
        }

        void OnDisable()
        {
        }

        void Update()
        {
            // Reassigned every frame, not only in OnEnable, so when several dialogs are active the
            // last one whose Update ran holds the slot. OnDisable leaves it set, so a disabled
            // dialog can still be referenced here.
            LastActiveDialog = this;

            // The flag is only set by AddCloseButton or AddButtonWithDefaultCloseBehavior, and
            // both of those require CloseAction first, so CloseAction is non-null whenever this
            // branch runs. It fires once per press because GetButtonDown is true only on the frame
            // the button goes down.
            if (wasCloseControlAdded && ObjectTracker.Instance.PlayerInput.GetButtonDown(RewiredConsts.Action.Cancel))
            {
                CloseAction();
            }
        }

        /// <summary>
        /// Implementation detail boolean, not for external use.
        /// </summary>
        bool wasCloseControlAdded = false;

        /// <summary>
        /// Add a close button to this dialog box. The button will grab
        /// a prefab and add a new Unity UI button to this dialog box,
        /// and also update this object's ornamentation to look like
        /// a special corner designed with the close button.
        ///
        /// Throws if the close action has not been set.
        /// </summary>
        public void AddCloseButton()
        {
            // Checked up front so that no button is instantiated and no ornament is changed when
            // the call is going to fail.
            if (CloseAction == null)
            {
                throw new InvalidOperationException("cannot add close button until close action is set");
            }

            var closeButton = AddPrefab(DefaultCloseButtonPrefab);

            // Install the close button listener
            closeButton.OnClick.AddListener(() => {
                // CloseAction is read when the click happens, not when the listener is added, so a
                // later reassignment of CloseAction takes effect.
                CloseAction();
            });

            // Update the sprite of the top-right corner to be
            // the one with the gap in the corner only.
            this.transform.Find("Ornamentation").Find("TopRight").GetComponent<RawImage>().texture
                = CornerOrnamentiationWithGapForCloseButton.texture;

            // used in Update function to implement close button with kb/controller
            wasCloseControlAdded = true;
            // Repeated calls add further buttons, and only the most recent one is kept here.
            CloseButton = closeButton;
        }


        /// <summary>
        /// Sets up the dialog box by populating it with two horizontal buttons next to each other.
        /// </summary>
        public void AddTwoHorizontalButtons(string firstButtonText, Action onClickFirst, string secondButtonText, Action onClickSecond)
        {
            var layout = AddPrefab(DefaultHorizontalLayoutPrefab);

            // First button
            var b1 = GuiUtils.AddPrefab(DefaultButtonPrefab, layout.gameObject);
            // Each button prefab has to carry a TextContainer, or this line throws.
            b1.GetComponent<TextContainer>().Text.text = firstButtonText;
            b1.OnClick.AddListener(() => { onClickFirst(); });

            // Second button
            var b2 = GuiUtils.AddPrefab(DefaultButtonPrefab, layout.gameObject);
            b2.GetComponent<TextContainer>().Text.text = secondButtonText;
            b2.OnClick.AddListener(() => { onClickSecond(); });
        }

        /// <summary>
        /// Sets up the dialog box with two horizontal buttons, the first being as indicated
        /// by the parameters, while the second will run the close button action.
        /// </summary>
        public void AddTwoHorizontalButtonsWithDefaultSecondClose(string firstButtonText, Action onClickFirst, string secondButtonText)
        {
            if (CloseAction == null)
            {
                throw new InvalidOperationException("cannot add close button until close action is set");
            }

            // The lambda reads CloseAction when it is invoked, so the null check above only
            // ensures it was set when the buttons were built.
            AddTwoHorizontalButtons(firstButtonText, onClickFirst, secondButtonText, () => {
                CloseAction();
            });
        }
        
        /// <summary>
        /// Build the dialog box around a single text field.
        /// </summary>
        public TextMeshProUGUI AddText(string message)
        {
            var textComponent = AddPrefab(this.DefaultTextPrefab);

            UiStrings.SetTextWithLineHeight(textComponent, new StringBuilder(), message);

            return textComponent;
        }

        /// <summary>
        /// Build the dialog box around a single button component.
        /// </summary>
        public void AddButton(string text, Action onClick)
        {
            var buttonComponent = AddPrefab(this.DefaultButtonPrefab);
            buttonComponent.GetComponent<TextContainer>().Text.SetText(text);
            buttonComponent.OnClick.AddListener(() => {
                onClick();
            });
        }

        /// <summary>
        /// Like AddCloseButton, this also lets the keyboard or controller close control work, but
        /// it leaves the corner ornament unchanged.
        /// </summary>
        public void AddButtonWithDefaultCloseBehavior(string text)
        {
            if (CloseAction == null)
            {
                throw new InvalidOperationException("cannot add close button until close action is set");
            }

            AddButton(text, () => {
                CloseAction();
            });

            // for implementing kb/controller as close control
            wasCloseControlAdded = true;
        }
        

        /// <summary>
        /// Remove all content from the dialog box.
        /// </summary>
        public void ClearComponents()
        {
            // Destroy is deferred until the end of the frame, so the children are still listed
            // under ContentContainer until then. This is why removing them while iterating does
            // not upset the loop.
            foreach (Transform child in ContentContainer)
            {
                Destroy(child.gameObject);
            }
        }

        /// <summary>
        /// Explicit implementation that gives the interface the component's own GameObject.
        /// </summary>
        GameObject IModalControl.gameObject
        {
            get
            {
                return base.gameObject;
            }
        }
    }
}
