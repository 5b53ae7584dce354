/*
 * Supplies splotch sprites in four sizes, plus a set of splotch colors, as a shared asset. For
 * each size it keeps a shuffled index order in a CyclingArraySelector, so NextSplotch hands out
 * every sprite of that size once before any repeats, then replays the same order. The table is
 * built in Awake, or by the first NextSplotch call if it is still null. GetSpecificSplotch reads
 * the arrays directly and does not advance any cycle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Serialization;
using UnityEngine.UI;

namespace Elsinore.Ui
{
    [CreateAssetMenu(fileName = "splotch-loader", menuName = "Elsinore/Create Splotch Loader", order = 1)]
    public class SplotchLoader : ScriptableObject
    {
        public Color NormalSplotchColor;
        /// <summary>
        /// Values serialized under the name HighlightSplotchColor load into this field.
        /// </summary>
        [FormerlySerializedAs("HighlightSplotchColor")]
        public Color HoveredSplotchColor;
        public Color DisabledSplotchColor;
        public Color PresseSplotchColor;
        public Color SelectedSplotchColor;

        [SerializeField, Tooltip("The prefab for a single splotch tile.")]
        public Image TilingImagePrefab;

        [SerializeField, Tooltip("The list of splotches (64x64).")]
        private Sprite[] Splotches64;
        [SerializeField, Tooltip("The list of splotches (128x128).")]
        private Sprite[] Splotches128;
        [SerializeField, Tooltip("The list of splotches (256x256).")]
        private Sprite[] Splotches256;
        [SerializeField, Tooltip("The list of splotches (512x512).")]
        private Sprite[] Splotches512;

        /// <summary>
        /// One shuffled cycle per size; it is null until initialize runs.
        /// </summary>
        Dictionary<SplotchSize, CyclingArraySelector> randomizedSplotchTable;

        void Awake()
        {
            this.initialize();
        }

        void initialize()
        {
            // One Random drives all four shuffles, and each size is shuffled separately.
            var random = new System.Random();
            this.randomizedSplotchTable = new Dictionary<SplotchSize, CyclingArraySelector>();
            this.randomizedSplotchTable.Add(SplotchSize.Tiny, this.createRandomOrderTracker(this.Splotches64.Length, random));
            this.randomizedSplotchTable.Add(SplotchSize.Small, this.createRandomOrderTracker(this.Splotches128.Length, random));
            this.randomizedSplotchTable.Add(SplotchSize.Medium, this.createRandomOrderTracker(this.Splotches256.Length, random));
            this.randomizedSplotchTable.Add(SplotchSize.Large, this.createRandomOrderTracker(this.Splotches512.Length, random));
        }

        private CyclingArraySelector createRandomOrderTracker(int length, System.Random random)
        {
            // Sorting 0..length-1 by random keys yields a shuffled permutation; for length 4 it
            // might be [2, 0, 3, 1].
            return new CyclingArraySelector(Enumerable.Range(0, length).OrderBy(x => random.Next()).ToArray());
        }

        /// <summary>
        /// Walks a fixed ordering over and over: for [2, 0, 1] it returns 2, 0, 1, 2, 0 and so on.
        /// </summary>
        private class CyclingArraySelector
        {
            public CyclingArraySelector(int[] ordering)
            {
                this.index = 0;
                this.ordering = ordering;
            }

            public int NextElement()
            {
                // An empty ordering throws IndexOutOfRangeException here, so each sprite array
                // needs at least one entry for NextSplotch to return.
                var nextIndex = ordering[index];

                // After the last position the index wraps back to 0.
                index = index != ordering.Length - 1 ? index + 1 : 0;

                return nextIndex;
            }

            int index;
            int[] ordering;
        }

        public enum SplotchSize { Tiny, Small, Medium, Large }

        /// <summary>
        /// Get the next element from the loader, based on the rough pixel size you want. This is an approximation and will
        /// not exactly correlate to the snaps of the preferred sizes; sizes map as follows:
        /// 
        /// below 64   --  64x64 sprite
        /// below 128  --  128x128 sprite
        /// below 256  --  256x256 sprite
        /// 
        /// Any number of 256 or more will be returned as 512 sprite.
        /// </summary>
        public Sprite NextSplotch(int preferredPixelSize)
        {
            // Zero is accepted and maps to Tiny; only negative sizes throw.
            if (preferredPixelSize < 0)
            {
                throw new ArgumentException("Please provide a positive pixel size!");
            }

            // Each threshold is an exclusive upper bound: 63 gives Tiny, 64 and 100 give Small,
            // and 255 gives Medium.
            if (preferredPixelSize < 64)
            {
                return this.NextSplotch(SplotchSize.Tiny);
            }
            else if (preferredPixelSize < 128)
            {
                return this.NextSplotch(SplotchSize.Small);
            }
            else if (preferredPixelSize < 256)
            {
                return this.NextSplotch(SplotchSize.Medium);
            }
            else
            {
                return this.NextSplotch(SplotchSize.Large);
            }
        }

        public Sprite NextSplotch(SplotchSize preferredSize)
        {
            // Covers a call to NextSplotch that arrives before Awake has built the table.
            if (this.randomizedSplotchTable == null)
            {
                this.initialize();
            }

            // The index comes from this size's own cycle, so it falls within that size's array as
            // sized when the table was built.
            var nextIndex = this.randomizedSplotchTable[preferredSize].NextElement();
            switch (preferredSize)
            {
                case SplotchSize.Tiny:
                    return this.Splotches64[nextIndex];
                case SplotchSize.Small:
                    return this.Splotches128[nextIndex];
                case SplotchSize.Medium:
                    return this.Splotches256[nextIndex];
                // Large lands here. A value outside the enum would already have failed the table
                // lookup with KeyNotFoundException.
                default:
                    return this.Splotches512[nextIndex];
            }
        }

        /// <summary>
        /// Picks a sprite by position without touching the shuffled cycles. An index outside the
        /// chosen array throws ArgumentException, and any size other than Tiny, Small or Medium
        /// reads the 512 array.
        /// </summary>
        public Sprite GetSpecificSplotch(SplotchSize size, int index)
        {
            switch (size)
            {
                case SplotchSize.Tiny:
                    if (index < 0 || index >= this.Splotches64.Length)
                    {
                        throw new ArgumentException("Invalid splotch index.");
                    }

                    return this.Splotches64[index];
                case SplotchSize.Small:
                    if (index < 0 || index >= this.Splotches128.Length)
                    {
                        throw new ArgumentException("Invalid splotch index.");
                    }

                    return this.Splotches128[index];
                case SplotchSize.Medium:
                    if (index < 0 || index >= this.Splotches256.Length)
                    {
                        throw new ArgumentException("Invalid splotch index.");
                    }

                    return this.Splotches256[index];
                default:
                    if (index < 0 || index >= this.Splotches512.Length)
                    {
                        throw new ArgumentException("Invalid splotch index.");
                    }

                    return this.Splotches512[index];
            }
        }
    }
}
