/*
 * Steps through a list of TutorialData entries. ShowTutorial starts at index 0; each step
 * deactivates its hideItems and activates its showItems. A step with a nextTrigger advances on its
 * first click, and moving past the last step emits true on onComplate.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using UniRx;

public class TutorialData : MonoBehaviour{
	public int tutorialID;
	public GameObject[] hideItems;
	public GameObject[] showItems;
	public NguiButtonRx nextTrigger;
}

public class TutorialManager : MonoBehaviour {

	public List<TutorialData> datalist;
	public Subject<bool> onComplate = new Subject<bool>();

	public int currentPostion;

	// Use this for initialization
	void Start () {
	
	}

	public void AddData(TutorialData d){
		datalist.Add(d);
	}

	public void ShowTutorial(){
		currentPostion = 0;
		Show();
	}

	/// <summary>
	/// The index is raised before the bounds check, so Show is never called past the end.
	/// </summary>
	public void Next(){
		currentPostion++;
		if(datalist.Count > currentPostion)
		{
			Show();
		}
		else
		{
			onComplate.OnNext(true);
		}
	}

	void Show(){
		// datalist must hold at least one entry when ShowTutorial runs, or this index throws.
		var cd = datalist[currentPostion];
		cd.hideItems.ToList().ForEach(x => x.SetActive(false));
		cd.showItems.ToList().ForEach(x => x.SetActive(true));
		
		if(cd.nextTrigger != null)
		{
			// First() limits each step's trigger to one advance; AddTo ties the subscription to
			// this object's lifetime.
			cd.nextTrigger.OnButtonClickObservable.Where(x => x.state == NguiButtonRx.ButtonState.Click).First().Subscribe(x => 
			                                                                                                                      {
				Next();
			}).AddTo(gameObject);
		}
	}
}
