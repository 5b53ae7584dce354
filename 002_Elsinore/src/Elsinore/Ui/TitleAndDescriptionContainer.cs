/*
 * Exposes an inspector-assigned title text and description text as read-only properties.
 */
using TMPro;
using UnityEngine;

namespace Elsinore.Ui
{
    public class TitleAndDescriptionContainer : MonoBehaviour
    {
        [SerializeField]
        TextMeshProUGUI title;
        public TextMeshProUGUI Title => title;

        [SerializeField]
        TextMeshProUGUI description;
        public TextMeshProUGUI Description => description;
    }
}
