using UnityEngine;

public class WinCollision : MonoBehaviour
{
    public GameObject gOC;
    public GameObject gOU;
    public GameObject gOU2;
    public GameObject dTip;

    private AudioSource audioS;
    private Canvas canvas;
    private Canvas canvas2;
    private ParticleSystem tipPS;

    // Start is called before the first frame update
    void Start()
    {
        audioS = GetComponent<AudioSource>();
        canvas = gOU.GetComponent<Canvas>();
        canvas2 = gOU2.GetComponent<Canvas>();

        // Takes the first particle system on dTip or its children.
        tipPS = dTip.GetComponentInChildren<ParticleSystem>();
        

        // The win screen starts hidden and appears only through Win_Collision.
        canvas.enabled = false;
        canvas2.enabled = true;
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void Win_Collision()
    {   
        //plays the sound and shows the win screen
        audioS.Play();
        // Only canvas is toggled; canvas2 stays enabled from Start.
        canvas.enabled = true;
    }

    public void Particles()
    {
        tipPS.Play();
    }

    public void Replay()
    {
        canvas.enabled = false;
    }

}
