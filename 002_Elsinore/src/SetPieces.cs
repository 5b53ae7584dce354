using UnityEngine;

/// <summary>
/// Scenery the story changes during a loop (things moved, dropped or revealed): every loop
/// start puts each piece back to how the loop begins.
/// </summary>
public class SetPieces : MonoBehaviour
{
    [System.Serializable]
    public class Piece
    {
        public GameObject Object;
        public bool ActiveAtLoopStart = true;
    }

    public Piece[] Pieces = new Piece[0];

    public void Initialize()
    {
        foreach (var p in Pieces)
            if (p.Object != null) p.Object.SetActive(p.ActiveAtLoopStart);
    }
}
