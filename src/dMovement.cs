using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Events;

public class dMovement : MonoBehaviour
{
    public GameObject gOd;
    public GameObject gOb;
    public WinCollision wC;

    private Animation anim;
    private Animator animor;
    private Button button;

    void Start()
    {
        anim = gOd.GetComponent<Animation>();
        animor = gOd.GetComponent<Animator>();
        button = gOb.GetComponent<Button>();
        // The button and the jump key both start the same thrust.
        button.onClick.AddListener(animPlay);
    }

    // Update is called once per frame
    void Update()
    {   
        //triggers the animation when player hits spacebar
        if (Input.GetButtonDown("Jump"))
        {
            // Hides the win screen before replaying; animPlay also does this.
            wC.Replay();
            animPlay();
        }
        //when the forward animation is over, plays winning animation
        if (anim["dThrust"].normalizedTime >= 0.99f)
        {
            wC.Win_Collision();
            anim.Play("dPull");
            wC.Particles();            
        }
    }

    void animPlay()
    {
        wC.Replay();
        anim.Play("dThrust");
    }
}
