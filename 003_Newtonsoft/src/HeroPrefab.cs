/*
 * Shows one of three sections depending on data.type: 1 fills the back-list prefabs from backInfo,
 * 2 shows the plain sprite, and 3 fills the make prefabs from makeInfo. ClearData hides all three
 * first, so any other type leaves everything hidden. CheckMark forwards to the list prefabs only
 * for type 1.
 */
using UnityEngine;
using proto;
using System.Collections.Generic;

public class HeroPrefab : MonoBehaviour {
	public GameObject back;
	public GameObject make;
	public List<NewHeroListPrefab> listPrefab;
	public List<NewHeroMakePrebab> makePrefab;
	public GameObject sprite;

	private NewHeroInfo data;

	public void SetData(NewHeroInfo data) {
		this.data = data;
		ClearData();
		if (data.type == 1) {
			// backInfo is indexed alongside listPrefab, so it needs at least listPrefab.Count
			// entries; the same holds for makeInfo and makePrefab.
			for (int i = 0; i < listPrefab.Count; i++) {
				listPrefab[i].SetData(data.backInfo[i]);
			}
			back.SetActive(true);
			back.GetComponent<UITable>().Reposition();
		} else if (data.type == 2) {
			sprite.SetActive(true);
		} else if (data.type == 3) {
			for (int i = 0; i < makePrefab.Count; i++) {
				makePrefab[i].SetData(data.makeInfo[i]);
			}
			make.SetActive(true);
			make.GetComponent<UITable>().Reposition();
		}

	}

	public void CheckMark() {
		if (data.type == 1) {
			for (int i = 0; i < listPrefab.Count; i++) {
				listPrefab[i].CheckMark();
			}
		}
	}

	private void ClearData() {
		back.SetActive(false);
		make.SetActive(false);
		sprite.SetActive(false);
	}
}
