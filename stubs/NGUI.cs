// Stand-in for the NGUI widgets that the scripts use: a label's text, a grid that keeps its children in
// the order added, and a centre-on-child that records the object it centred.
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text;
}

public class UIGrid : MonoBehaviour
{
	public void AddChild(Transform trans) { trans.SetParent(transform); }

	public Transform GetChild(int index) { return transform.GetChild(index); }
}

public class UICenterOnChild : MonoBehaviour
{
	public GameObject centeredObject { get; private set; }

	public void CenterOn(Transform target) { centeredObject = target.gameObject; }
}
