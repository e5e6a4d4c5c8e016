using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;

/// <summary>
/// Purchase controller whose Start is empty, so it performs no work.
/// </summary>
public class InAppController : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
}
