/*
 * Shows a level's end screens. Other code sets the static gameover or gamesucess flag, and OnGUI
 * then hides toch, shuts the pause menu, freezes time and draws a panel with two buttons. Start
 * clears both flags and restores time and audio, so each scene load begins in play. Each outcome
 * shows ad 2 once per load.
 */
using UnityEngine;

public class gamecore : MonoBehaviour {

	public static bool gameover;
	public static bool gamesucess;
    public GameObject toch;
    
    public GUISkin myskin;

    public pause mypause;

    /// <summary>
    /// These guards are needed because OnGUI runs several times a frame. Without them, ShowAd(2)
    /// would fire on every call while a panel is up.
    /// </summary>
    bool isgamesucadd = true;
    bool isgameoveradd = true;
	void Start () {

		Time.timeScale = 1;
		gameover = false;
		AudioListener.pause = false;
		gamesucess = false;
        toch.SetActive(true);
        ConsoliAds.Instance.hideAdmobBanner();
        isgamesucadd = true;
        isgameoveradd = true;
	}


    /// <summary>
    /// These are read once, when the component is created, so a later resolution change won't
    /// update the box and button sizes.
    /// </summary>
    float SW = Screen.width;
    float SH = Screen.height;
	
	// Update is called once per frame
	void Update () {
				
		}
	void OnGUI()
	{
       
		GUI.skin = myskin;// Set the GUISkin

		if(gameover)
		{

            toch.SetActive(false);
            mypause.escape = false;
            mypause.showpasue = false;
		    
			// timeScale is global and survives scene loads, which is why every button and Start
			// reset it to 1.
			Time.timeScale=0;

            if(isgameoveradd)
            {
                ConsoliAds.Instance.ShowAd(2);
                 isgameoveradd = false;
            }
           

			GUI.Box(new Rect(SW*0.3f,SH*0.05f,SW*0.4f,SH*0.4f ),string.Empty ,myskin.customStyles[0]);

            GUI.Box(new Rect(SW * 0.2f, SH * 0.05f , SW*0.6f, SH*0.4f), string.Empty, myskin.customStyles[14]);

           
            // With a screen width of 1000, the two buttons span x 320–470 and 530–680, on a row at
            // 60% of the height.
            if (GUI.Button(new Rect(Screen.width * 0.32f,Screen.height * 0.6f, SW*0.15f,SH*0.04f),string.Empty,myskin.customStyles[3]))
            {
                Application.LoadLevel(Application.loadedLevel);
                AudioListener.pause = false;
                Time.timeScale = 1;
            }

            if (GUI.Button(new Rect(Screen.width * 0.53f, Screen.height * 0.6f, SW * 0.15f, SH * 0.04f), string.Empty, myskin.customStyles[2]))
            {
                ConsoliAds.Instance.ShowAd(0);
                Application.LoadLevel(0);
                AudioListener.pause = false;
                Time.timeScale = 1;
            }
		}

		if(gamesucess)
		{
            mypause.escape = false;
            mypause.showpasue = false;
            toch.SetActive(false);
            if (isgamesucadd){
                ConsoliAds.Instance.ShowAd(2);
                isgamesucadd = false;
            }

		    Time.timeScale=0;
			
			// This runs on every OnGUI call while the win panel shows, storing 1 under the current
			// scene's name.
			PlayerPrefs.SetInt(Application.loadedLevelName,1);
			
			GUI.Box(new Rect(SW*0.3f,SH*0.1f,SW*0.4f,SH*0.4f ),string.Empty ,myskin.customStyles[1]);

            GUI.Box(new Rect(SW * 0.2f, SH * 0.05f, SW * 0.6f, SH * 0.4f), string.Empty, myskin.customStyles[14]);

			
			if(GUI.Button(new Rect(Screen.width*0.32f,Screen.height*0.6f, SW * 0.15f, SH * 0.04f),string.Empty,myskin.customStyles[4])){
                // The next level is taken by build index, so level order follows the scene order
                // in the build settings.
                Application.LoadLevel(Application.loadedLevel + 1);
			    Time.timeScale = 1;
			    AudioListener.pause = false;
			}

            if (GUI.Button(new Rect(Screen.width * 0.53f, Screen.height * 0.6f, SW * 0.15f, SH * 0.04f), string.Empty, myskin.customStyles[2]))
            {
                AudioListener.pause = false;
                Application.LoadLevel(0);
                
                Time.timeScale = 1;
            }
		}
	}
    
}
