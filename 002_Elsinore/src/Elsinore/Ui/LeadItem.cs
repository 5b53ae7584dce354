/*
 * Holds one lead row's label and completion icon; Toggle looks up the required UiToggle on each
 * access.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace Elsinore.Ui
{
    [RequireComponent(typeof(UiToggle))]
    public class LeadItem : MonoBehaviour
    {
        public UiToggle Toggle => GetComponent<UiToggle>();
        public TextMeshProUGUI Text;
        public Image CompletedIcon;
    }
}
