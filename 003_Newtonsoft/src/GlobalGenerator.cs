/*
 * Ensures a GameManager object exists, found by name or loaded from its prefab, then starts scene
 * initialisation once Awake has run.
 */
using UnityEngine;

public class GlobalGenerator : MonoBehaviour {
	
	void Awake()
    {
		InitGameMangager ();
	}

    void Start()
    {
        io.gameManager.OnInitScene();
    }
	
	public void InitGameMangager()
    {
        string goName = "GameManager";
        GameObject go = GameObject.Find(goName);
        if (go == null)
        {
            go = Instantiate((Object)io.LoadPrefab("Prefabs/" + goName)) as GameObject;
            // Renamed so later lookups by this name find it instead of making another.
            go.name = goName;
        }
	}
}
