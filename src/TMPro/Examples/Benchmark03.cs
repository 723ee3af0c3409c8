/*
 * Spawns NumberOfNPC text objects in Start, all stacked at the origin, each showing a yellow "@"
 * at font size 96, so one text system can be measured at a time. SpawnType 0 selects TextMesh Pro,
 * and any other value uses the legacy TextMesh with TheFont.
 */
using UnityEngine;

namespace TMPro.Examples
{
    public class Benchmark03 : MonoBehaviour
    {

        public int SpawnType;
        public int NumberOfNPC = 12;
        public Font TheFont;

        void Awake()
        {
        }

        // Use this for initialization
        void Start()
        {
            for (int i = 0; i < NumberOfNPC; i++)
            {
                if (SpawnType == 0) // TextMesh Pro
                {
                    GameObject go = new GameObject();
                    go.transform.position = new Vector3(0, 0, 0);
                    TextMeshPro textMeshPro = go.AddComponent<TextMeshPro>();
                    textMeshPro.alignment = TextAlignmentOptions.Center;
                    textMeshPro.fontSize = 96;
                    textMeshPro.text = "@";
                    // Opaque yellow, matching the legacy branch, so both modes draw the same
                    // output.
                    textMeshPro.color = new Color32(255, 255, 0, 255);
                }
                else
                { // Legacy Text Mesh
                    GameObject go = new GameObject();
                    go.transform.position = new Vector3(0, 0, 0);
                    TextMesh textMesh = go.AddComponent<TextMesh>();
                    // This path needs TheFont assigned; its material goes on the renderer so the
                    // glyphs draw with that font's texture.
                    textMesh.GetComponent<Renderer>().sharedMaterial = TheFont.material;
                    textMesh.font = TheFont;
                    textMesh.anchor = TextAnchor.MiddleCenter;
                    textMesh.fontSize = 96;
                    textMesh.color = new Color32(255, 255, 0, 255);
                    textMesh.text = "@";

                }
            }
        }
    }
}
