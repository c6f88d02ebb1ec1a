/*
 * Keeps a claimed flag for each resource slot 0 through nResources inclusive and hands out
 * sequential dragon IDs; Awake builds the flag array, so claims need it to have run first.
 */
using UnityEngine;

public class ResManager : MonoBehaviour {
	public int nResources = 0;
    private bool[] theResources;
    public int debugLevel;
    private int nDragons;

	void Awake() {
        // One extra slot, so with nResources 3 the valid indices are 0 to 3.
        theResources = new bool[nResources + 1];
        for (int i = 0; i < (nResources + 1); i++) {
			theResources[i] = false;
		}
        nDragons = 0;
    }

    public int GetADragonID() {
        // Post-increment returns 0 first, then 1, 2 and so on.
        return nDragons++;
    }

    public bool TryClaimResource(int n) {
        if (n < 0 || n >= (nResources + 1)) {
            Debug.Log("index out of range in ResManager:TryClaimResource");
            return false;
        }
        if (!theResources[n]) {
            theResources[n] = true;
            return true;
        } else {
            return false;
        }
    } 

    public void ReleaseResource(int n) {
        if (n < 0 || n >= (nResources + 1)) {
            Debug.Log("index out of range in ResManager:ReleaseResource");
            return;
        }
        // Releasing an unclaimed slot just leaves it false.
        theResources[n] = false;
        return;
    }
}
