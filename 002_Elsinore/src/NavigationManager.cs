/*
 * Answers which room a point or ray lands on, by raycasting against the interactive and hidden
 * nav-mesh layers and reading the room from the hit object's NavMeshCollision. It also offers
 * helpers that match mesh triangles against box colliders, a logger that prints triangle lists in
 * a comparable form, and gizmos that show the nav mesh's per-triangle coloring in the editor.
 */
using System;
using System.Collections.Generic;
using static Obbevo.Pathfinding;
using UnityEngine;

public class NavigationManager : MonoBehaviour
{
    public NavMesh<RoomMarker, DoorMarker> navMesh { get; private set; }
    private MeshCollider colmesh;
    private Mesh triangleMesh;
    private Vector3[] meshVertices;
    private int[] collapsedTriangles;
    public float triEdgeDrawDistSq = 25f;

    public List<Vector3> warningPoints;

    public bool breakOnError = true;

    private const int MENU_PRIORITY = 6;

    /// <summary>
    /// Sorts each triangle's three indices, then sorts the whole list, so two arrays holding the
    /// same triangles in any order or winding print identical text.
    /// </summary>
    private void PrintTriangles(int[] triangles, string name)
    {
        List<string> triList = new List<string>();
        for (int i = 0; i < triangles.Length; i += 3)
        {
            List<int> l = new List<int>();
            l.Add(triangles[i]);
            l.Add(triangles[i + 1]);
            l.Add(triangles[i + 2]);
            l.Sort();
            triList.Add(String.Format("{0}, {1}, {2}\n", l[0], l[1], l[2]));
        }
        triList.Sort();

        Debug.LogFormat(name);
        string tl = "";
        for (int i = 0; i < triList.Count; i++)
        {
            tl += triList[i];
            // Flushes the log in chunks: the first holds entries 0 to 1000 (1001 lines), later
            // ones 1000 each, and the remainder is logged after the loop.
            if (i != 0 && i % 1000 == 0)
            {
                Debug.Log(tl);
                tl = "";
            }
        }
        if (tl != "")
        {
            Debug.Log(tl);
        }
    }

    public bool GetRoomFromRay(Vector3 Position, Vector3 Direction, float RayDist, out RoomMarker room, out RaycastHit hit)
    {
        // On a hit, the room comes from the NavMeshCollision on the hit object.
        int layerMask = LayerMask.GetMask("InteractiveNavMesh", "HiddenNavMesh");
        if (Physics.Raycast(new Ray(Position, Direction), out hit, RayDist, layerMask) &&
            hit.transform.gameObject)
        {
            var obj = hit.transform.gameObject.GetComponent<NavMeshCollision>();
            room = obj.room;
            return true;
        }
        else
        {
            room = null;
            return false;
        }
    }

    public bool GetRoomFromRay(Vector3 Position, Vector3 Direction, float RayDist, out RoomMarker room)
    {
        RaycastHit hit;
        return GetRoomFromRay(Position, Direction, RayDist, out room, out hit);
    }

    /// <summary>
    /// Casts downward from half the margin above Position over the full margin, covering half a
    /// margin on each side; with margin 0.5 and Position y 2 the ray runs from y 2.25 to 1.75.
    /// </summary>
    public bool GetRoomAtPoint(Vector3 Position, out RoomMarker room, out RaycastHit hit, float VerticalMargin = 0.5f)
    {
        int layerMask = LayerMask.GetMask("InteractiveNavMesh", "HiddenNavMesh");
        Ray ray = new Ray(Position + 0.5f * VerticalMargin * Vector3.up, Vector3.down);

        RaycastHit[] hits = Physics.RaycastAll(ray, VerticalMargin, layerMask);
        if (hits.Length != 0)
        {
            int? closestIndex = null;
            float? closestDist = null;
            // RaycastAll returns hits in no set order, so the smallest distance, the highest
            // surface in the window, is chosen here.
            for (int i=0; i<hits.Length; i++)
            {
                var dist = hits[i].distance;
                if (!closestDist.HasValue || dist < closestDist)
                {
                    closestDist = dist;
                    closestIndex = i;
                }
            }
            if (closestIndex.HasValue && hits[closestIndex.Value].transform.gameObject)
            {
                hit = hits[closestIndex.Value];
                var obj = hit.transform.gameObject.GetComponent<NavMeshCollision>();
                // Only the closest hit is tried; if it has no NavMeshCollision the call fails
                // instead of trying lower hits.
                if (obj != null)
                {
                    room = obj.room;
                    return true;
                }
            }
        }
        room = null;
        hit = new RaycastHit();
        return false;
    }

    public bool GetRoomAtPoint(Vector3 Position, out RoomMarker room, float VerticalMargin = 0.5f)
    {
        RaycastHit hit;
        return GetRoomAtPoint(Position, out room, out hit, VerticalMargin);
    }

    /// <summary>
    /// Lazily yields a pair of triangle index (i / 3) and component for each triangle whose edges
    /// cross the BoxCollider of each found T; components without a box are skipped.
    /// </summary>
    private IEnumerable<Tuple<int, T>> getCollisions<T>(Mesh mesh) where T : MonoBehaviour
    {
        Vector3[] vertices = mesh.vertices;
        int[] triangles = mesh.triangles;
        var mbs = FindObjectsOfType<T>();
        // One buffer is reused for every triangle, filled before each test.
        Vector3[] triangle = new Vector3[3];
        foreach (var mb in mbs)
        {
            var box = mb.GetComponent<BoxCollider>();
            if (box == null)
            {
                continue;
            }
            for (int i = 0; i < triangles.Length; i += 3)
            {
                for (int i2 = 0; i2 < 3; i2++)
                {
                    triangle[i2] = vertices[triangles[i + i2]];
                }
                if (isColliding(triangle, box))
                {
                    yield return Tuple.Create(i / 3, mb);
                }
            }
        }
    }

    /// <summary>
    /// Same as getCollisions, but keeps only components whose name contains the substring, ignoring
    /// case.
    /// </summary>
    private IEnumerable<Tuple<int, T>> getCollisionsNamed<T>(Mesh mesh, string substring) where T : MonoBehaviour
    {
        Vector3[] vertices = mesh.vertices;
        int[] triangles = mesh.triangles;
        var mbs = FindObjectsOfType<T>();
        Vector3[] triangle = new Vector3[3];
        foreach (var mb in mbs)
        {
            var box = mb.GetComponent<BoxCollider>();
            if (box == null || !mb.name.ToLower().Contains(substring.ToLower()))
            {
                continue;
            }
            for (int i = 0; i < triangles.Length; i += 3)
            {
                for (int i2 = 0; i2 < 3; i2++)
                {
                    triangle[i2] = vertices[triangles[i + i2]];
                }
                if (isColliding(triangle, box))
                {
                    yield return Tuple.Create(i / 3, mb);
                }
            }
        }
    }

    /// <summary>
    /// Raycasts along each of the three edges, limited to the edge's length, against this collider
    /// alone, and returns true on the first edge that hits it.
    /// </summary>
    private bool isColliding(Vector3[] vertices, Collider collider)
    {
        for (var idx = 0; idx < 3; idx++)
        {
            var start = vertices[idx];
            var end = vertices[(idx + 1) % 3];
            var ray = new Ray(start, (end - start).normalized);
            RaycastHit hit;
            if (collider.Raycast(ray, out hit, (end - start).magnitude))
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Draws warningPoints as a chained line with alternating colors, then, once colmesh and
    /// navMesh are set, a cube at each triangle's centroid colored by navMesh.Colors, which is
    /// indexed by the triangle's position in colmesh.sharedMesh.
    /// </summary>
    private void OnDrawGizmos()
    {
        for (int i=0; i<warningPoints.Count-1; i++)
        {
            Gizmos.color = i % 2 == 0 ? Color.cyan : Color.blue;
            Gizmos.DrawLine(warningPoints[i], warningPoints[i + 1]);
        }

        if (colmesh == null || navMesh == null)
        {
            return;
        }
        Mesh m = colmesh.sharedMesh;

        Vector3[] vertices = m.vertices;
        int[] triangles = m.triangles;

        for (int i = 0; i < triangles.Length / 3; i++)
        {
            Vector3 p0 = vertices[triangles[3 * i]];
            Vector3 p1 = vertices[triangles[3 * i + 1]];
            Vector3 p2 = vertices[triangles[3 * i + 2]];
            Vector3 midPoint = (p0 + p1 + p2) / 3f;

            var color = navMesh.Colors[i];
            // Uncolored triangles are white, rooms use their debug color, doors grey; any other
            // case keeps the previous triangle's color.
            if (color.IsUncolored)
            {
                Gizmos.color = new Color(1f, 1f, 1f);
            }
            else if (color.IsRoom)
            {
                Gizmos.color = color.AsRoom.debugColor;
            }
            else if (color.IsDoor)
            {
                Gizmos.color = new Color(0.5f, 0.5f, 0.5f);
            }

            // Edges are drawn only near the camera: the default 25 is a squared distance, so 5
            // units; a value of 0 or less turns edges off.
            if (triEdgeDrawDistSq > 0f && Camera.current != null)
            {
                // can't use IsCulled because https://forum.unity.com/threads/gizmos-isvisiblefrom-wrong.644119/#post-4247694
                var camPos = Camera.current.transform.position;
                var diff = camPos - midPoint;
                if (diff.sqrMagnitude < triEdgeDrawDistSq)
                {
                    Gizmos.DrawLine(p0, p1);
                    Gizmos.DrawLine(p1, p2);
                    Gizmos.DrawLine(p2, p0);
                }
            }

            Gizmos.DrawCube(midPoint, new Vector3(0.2f, 0.2f, 0.2f));
        }
    }
}
