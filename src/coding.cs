using UnityEngine;
using UnityEngine.UI;

public class coding : MonoBehaviour {

	public Text text; //storyline
	private enum States{mainPage, duit_page1, kerjaya_page1}; //States of stories
	private States myState;

	//buttons
	public Button butttonA;
	public Button buttonB;
	public Button buttonC;

	// Use this for initialization
	void Start () {
		myState = States.mainPage;
	}
	
	// Update is called once per frame
	void Update () {

		// The handler for the current state runs every frame, so the passage text and button
		// labels are rewritten, and the listeners cleared and added again, each frame.
		butttonA.onClick.RemoveAllListeners ();
		buttonB.onClick.RemoveAllListeners ();
		buttonC.onClick.RemoveAllListeners ();
		switch(myState){
		case States.mainPage:
			state_mainPage ();
			break;

		case States.duit_page1:
			state_duitPage1 ();
			break;

		case States.kerjaya_page1:
			state_kerjayaPage1 ();
			break;

		}
	}

	void state_mainPage(){
		//update states
		myState = States.mainPage;

		//update the text in the story block
		text.text = "Soalan: Kenapa kita hidup? \nKorang pernah tak tengok orang berjogging atau orang study sampai pukul 3 pagi dan tertanya-tanya, macam manala diorang nie rajin sangat? Kenapa susah untuk diri sendiri nie mencari motivasi. Apakah yang diorang tengah cari atau cuba carikan dalam hidup mereka. Masuk sekolah/uni dulu, cikgu-cikgu semua kata 'study hard and work hard' tapi xde yang ajar macam mana nak cari motivasi. Sebab semua orang ada reason & cita2 sendiri? Tapi yang xde cita2 tuu macam mana?";

		//update buttons
		butttonA.onClick.AddListener (state_duitPage1);
		buttonB.onClick.AddListener (state_kerjayaPage1);
		// The opening question offers only two choices, so C stays hidden until a later passage.
		buttonC.gameObject.SetActive (false);

		// Labels are found by scene object name, so the objects must stay named ButtonA, ButtonB
		// and ButtonC.
		GameObject.Find ("ButtonA").GetComponentInChildren<Text> ().text = "A: Hidup untuk Duit";
		GameObject.Find ("ButtonB").GetComponentInChildren<Text> ().text = "B: Hidup untuk Kerjaya";
		return;
	}

	void state_kerjayaPage1(){
		//Update buttons, whose A and B lead nowhere yet
		GameObject.Find ("ButtonA").GetComponentInChildren<Text> ().text = "A: Minat";
		GameObject.Find ("ButtonB").GetComponentInChildren<Text> ().text = "B: Family bangga";
		buttonC.gameObject.SetActive (true);
		GameObject.Find ("ButtonC").GetComponentInChildren<Text> ().text = "Kembali";

		myState = States.kerjaya_page1;
		text.text = "So kau pilih kerjaya? Bagus la tu..Actually kau nak kerjaya sebab apa? ";
		buttonC.onClick.AddListener (state_mainPage);
	}

	void state_duitPage1(){


		//Update buttons
		GameObject.Find ("ButtonA").GetComponentInChildren<Text> ().text = "A: Hidup Senang";
		GameObject.Find ("ButtonB").GetComponentInChildren<Text> ().text = "B: Orang respect";
		// C must be active before the lookup below, because GameObject.Find skips inactive
		// objects.
		buttonC.gameObject.SetActive (true);
		GameObject.Find ("ButtonC").GetComponentInChildren<Text> ().text = "Kembali";


		myState = States.duit_page1;
		text.text = "So kau pilih duit? Yela sape xnak kaya kan..Actually kau nak kaya sebab apa? ";

		// C acts as the back button to the opening question.
		buttonC.onClick.AddListener (state_mainPage);

	}


}
