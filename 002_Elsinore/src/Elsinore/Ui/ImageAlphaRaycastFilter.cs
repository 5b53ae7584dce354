/*
 * Accepts a UI raycast only where the sprite texture pixel under the screen point has an alpha
 * above AlphaCutoff.
 */
using Elsinore.Ui;
using UnityEngine;
using UnityEngine.UI;

namespace Elsinore.Ui {

    public class ImageAlphaRaycastFilter : MonoBehaviour, ICanvasRaycastFilter {
        [Tooltip("The alpha value pixels must exceed to count as a raycast hit")]
        [SerializeField]
        private float AlphaCutoff = 0;

        bool ICanvasRaycastFilter.IsRaycastLocationValid(Vector2 sp, Camera eventCamera) {
            Image image = GetComponent<Image>();
            Texture2D texture = image.sprite.texture;
            RectTransform rectTransform = image.rectTransform; 

            RectTransformUtility.ScreenPointToLocalPointInRectangle(rectTransform, sp, eventCamera, out var localPoint);
            // Offsets the local point from the rect's minimum corner, then combines it with the
            // rect size and the texture size through the Miscellany helpers to get a texel
            // position.
            var upos = Vector2.Scale(Miscellany.ScaleInverse(localPoint - rectTransform.rect.min, rectTransform.rect.size), Miscellany.Size(texture));
            // Clamping sends points on or past the edges to the border texels; GetPixel needs the
            // texture to be readable.
            Color color = texture.GetPixel(Mathf.Clamp((int)upos.x,  0, texture.width - 1), Mathf.Clamp((int)upos.y,  0, texture.height - 1));
            // With the default cutoff of 0, any pixel that is not fully transparent counts as a
            // hit.
            return AlphaCutoff < color.a;
        }
    }
}
