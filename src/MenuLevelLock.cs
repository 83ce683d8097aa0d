/*
 * Runs a 50-level select menu. Start reads one saved number per level from PlayerPrefs into the
 * levelReached fields, and every frame Update uses those numbers to turn each level's unlocked
 * texture, locked texture and collider object on or off. On the frame the left button goes down,
 * Update hit-tests each open level's unlocked texture and starts the matching coroutine, which
 * sets the shared fadeDir to 1, waits 1.5 s and loads that level's scene by name. OnGUI moves the
 * shared alpha toward fadeDir on each repaint and draws a full-screen texture at that alpha, so
 * the menu fades in when it opens and fades back toward full cover before a load. Within one frame
 * the lock pass always runs before the click pass.
 */
using System;
using UnityEngine;
using System.Collections;

public class MenuLevelLock : MonoBehaviour
{
    /// <summary>
    /// OnGUI stretches this texture over the whole screen at the current alpha. DrawTexture tints
    /// it with GUI.color, and only the alpha channel of that color is changed before drawing, so
    /// the texture's own colors show through unchanged.
    /// </summary>
    public Texture2D fadeOutTexture;
    /// <summary>
    /// This is the alpha change per second of deltaTime, applied on the repaint event, once a
    /// frame. At 0.3, a full fade from 1 to 0 takes about 3.3 s.
    /// </summary>
    public float fadeSpeed = 0.3f;
    /// <summary>
    /// This value is copied into GUI.depth just before the overlay is drawn. OnGUI output with a
    /// lower depth is drawn on top of output from scripts with a higher depth, so -1000 places the
    /// fade above other OnGUI elements whose depth is larger.
    /// </summary>
    public int drawDepth = -1000;

    /// <summary>
    /// Opacity of the fade overlay. The clamp in OnGUI keeps it between 0 and 1. Because it starts
    /// at 1, the first frames of the menu are fully covered.
    /// </summary>
    private float alpha = 1.0f;
    /// <summary>
    /// Sign of the alpha change on each repaint: -1 lowers alpha and uncovers the screen, 1 raises
    /// it and covers the screen. With a start value of -1 and alpha at 1, the scene fades in on its
    /// own without any call. fadeIn and fadeOut only rewrite this value.
    /// </summary>
    private int fadeDir = -1;

    /// <summary>
    /// Each level has an unlocked texture and a locked texture, and Update always sets them in
    /// opposite states. The click pass requires exactly that pairing and hit-tests only the
    /// unlocked texture's screen rectangle, so a click on a locked texture never starts a load.
    /// </summary>
    public GUITexture level1Unlocked;
    /// <summary>
    /// No branch in Update ever enables this texture, because both branches of the levelReached1
    /// test disable it. Level 1's locked texture can only show if the scene starts it enabled and
    /// levelReached1 holds something other than 0 or 1.
    /// </summary>
    public GUITexture level1Locked;

    /// <summary>
    /// Level 2's pair is driven by levelReached1, not by levelReached2. Each later level N is
    /// driven by levelReached(N-1). The field named after a level therefore decides whether the
    /// next level is open.
    /// </summary>
    public GUITexture level2Unlocked;
    public GUITexture level2Locked;

    public GUITexture level3Unlocked;
    public GUITexture level3Locked;

    public GUITexture level4Unlocked;
    public GUITexture level4Locked;

    public GUITexture level5Unlocked;
    public GUITexture level5Locked;

    public GUITexture level6Unlocked;
    public GUITexture level6Locked;

    public GUITexture level7Unlocked;
    public GUITexture level7Locked;

    public GUITexture level8Unlocked;
    public GUITexture level8Locked;

    public GUITexture level9Unlocked;
    public GUITexture level9Locked;

    public GUITexture level10Unlocked;
    public GUITexture level10Locked;

    public GUITexture level11Unlocked;
    public GUITexture level11Locked;

    public GUITexture level12Unlocked;
    public GUITexture level12Locked;

    public GUITexture level13Unlocked;
    public GUITexture level13Locked;

    public GUITexture level14Unlocked;
    public GUITexture level14Locked;

    public GUITexture level15Unlocked;
    public GUITexture level15Locked;

    public GUITexture level16Unlocked;
    public GUITexture level16Locked;

    public GUITexture level17Unlocked;
    public GUITexture level17Locked;

    public GUITexture level18Unlocked;
    public GUITexture level18Locked;

    public GUITexture level19Unlocked;
    public GUITexture level19Locked;

    public GUITexture level20Unlocked;
    public GUITexture level20Locked;

    public GUITexture level21Unlocked;
    public GUITexture level21Locked;

    public GUITexture level22Unlocked;
    public GUITexture level22Locked;

    public GUITexture level23Unlocked;
    public GUITexture level23Locked;

    public GUITexture level24Unlocked;
    public GUITexture level24Locked;

    public GUITexture level25Unlocked;
    public GUITexture level25Locked;

    public GUITexture level26Unlocked;
    public GUITexture level26Locked;

    public GUITexture level27Unlocked;
    public GUITexture level27Locked;

    public GUITexture level28Unlocked;
    public GUITexture level28Locked;

    public GUITexture level29Unlocked;
    public GUITexture level29Locked;

    public GUITexture level30Unlocked;
    public GUITexture level30Locked;

    public GUITexture level31Unlocked;
    public GUITexture level31Locked;

    public GUITexture level32Unlocked;
    public GUITexture level32Locked;

    public GUITexture level33Unlocked;
    public GUITexture level33Locked;

    public GUITexture level34Unlocked;
    public GUITexture level34Locked;

    public GUITexture level35Unlocked;
    public GUITexture level35Locked;

    public GUITexture level36Unlocked;
    public GUITexture level36Locked;

    public GUITexture level37Unlocked;
    public GUITexture level37Locked;

    public GUITexture level38Unlocked;
    public GUITexture level38Locked;

    public GUITexture level39Unlocked;
    public GUITexture level39Locked;

    public GUITexture level40Unlocked;
    public GUITexture level40Locked;

    public GUITexture level41Unlocked;
    public GUITexture level41Locked;

    public GUITexture level42Unlocked;
    public GUITexture level42Locked;

    public GUITexture level43Unlocked;
    public GUITexture level43Locked;

    public GUITexture level44Unlocked;
    public GUITexture level44Locked;

    public GUITexture level45Unlocked;
    public GUITexture level45Locked;

    public GUITexture level46Unlocked;
    public GUITexture level46Locked;

    public GUITexture level47Unlocked;
    public GUITexture level47Locked;

    public GUITexture level48Unlocked;
    public GUITexture level48Locked;

    public GUITexture level49Unlocked;
    public GUITexture level49Locked;

    /// <summary>
    /// Level 50's pair is switched only by the levelReached49 test. It is also the last pair that
    /// the click pass checks.
    /// </summary>
    public GUITexture level50Unlocked;
    public GUITexture level50Locked;

    /// <summary>
    /// Activated together with its level's unlocked texture and deactivated together with its
    /// locked texture. SetActive(false) also makes the object's children inactive, so anything
    /// attached to it stops running while the level is locked. The click pass does not use these
    /// objects; it hit-tests the textures instead.
    /// </summary>
    public GameObject level1Collider;
    /// <summary>
    /// Every texture reference and collider reference must be assigned in the scene, because Update
    /// dereferences each of them on every frame. One missing reference throws a
    /// NullReferenceException at that line, and the rest of that frame's Update, including the
    /// click pass, does not run.
    /// </summary>
    public GameObject level2Collider;
    public GameObject level3Collider;
    public GameObject level4Collider;
    public GameObject level5Collider;
    public GameObject level6Collider;
    public GameObject level7Collider;
    public GameObject level8Collider;
    public GameObject level9Collider;
    public GameObject level10Collider;
    public GameObject level11Collider;
    public GameObject level12Collider;
    public GameObject level13Collider;
    public GameObject level14Collider;
    public GameObject level15Collider;
    public GameObject level16Collider;
    public GameObject level17Collider;
    public GameObject level18Collider;
    public GameObject level19Collider;
    public GameObject level20Collider;
    public GameObject level21Collider;
    public GameObject level22Collider;
    public GameObject level23Collider;
    public GameObject level24Collider;
    public GameObject level25Collider;
    public GameObject level26Collider;
    public GameObject level27Collider;
    public GameObject level28Collider;
    public GameObject level29Collider;
    public GameObject level30Collider;
    public GameObject level31Collider;
    public GameObject level32Collider;
    public GameObject level33Collider;
    public GameObject level34Collider;
    public GameObject level35Collider;
    public GameObject level36Collider;
    public GameObject level37Collider;
    public GameObject level38Collider;
    public GameObject level39Collider;
    public GameObject level40Collider;
    public GameObject level41Collider;
    public GameObject level42Collider;
    public GameObject level43Collider;
    public GameObject level44Collider;
    public GameObject level45Collider;
    public GameObject level46Collider;
    public GameObject level47Collider;
    public GameObject level48Collider;
    public GameObject level49Collider;
    public GameObject level50Collider;

    /// <summary>
    /// Main fills this field from PlayerPrefs. Update acts on only two values: 1 opens levels 1 and
    /// 2, and 0 opens level 1 but locks level 2. Any other number takes neither branch, so levels 1
    /// and 2 keep whatever state they had on the previous frame or from the scene setup.
    /// </summary>
    public int levelReached1;
    /// <summary>
    /// For this field and every later one, the unlock value is the field's own level number.
    /// levelReached2 must hold 2, not 1, to open level 3. A stored 1 here is neither 2 nor 0, so it
    /// changes nothing.
    /// </summary>
    public int levelReached2;
    /// <summary>
    /// These fields are public and so appear in the Inspector. Main overwrites all of them in
    /// Start, which runs before the first Update, so a value typed in the Inspector is replaced
    /// before anything reads it.
    /// </summary>
    public int levelReached3;
    public int levelReached4;
    public int levelReached5;
    public int levelReached6;
    public int levelReached7;
    public int levelReached8;
    public int levelReached9;
    public int levelReached10;
    public int levelReached11;
    public int levelReached12;
    public int levelReached13;
    public int levelReached14;
    public int levelReached15;
    public int levelReached16;
    public int levelReached17;
    public int levelReached18;
    public int levelReached19;
    public int levelReached20;
    public int levelReached21;
    public int levelReached22;
    public int levelReached23;
    public int levelReached24;
    public int levelReached25;
    public int levelReached26;
    public int levelReached27;
    public int levelReached28;
    public int levelReached29;
    public int levelReached30;
    public int levelReached31;
    public int levelReached32;
    public int levelReached33;
    public int levelReached34;
    public int levelReached35;
    public int levelReached36;
    public int levelReached37;
    public int levelReached38;
    public int levelReached39;
    public int levelReached40;
    public int levelReached41;
    public int levelReached42;
    public int levelReached43;
    public int levelReached44;
    public int levelReached45;
    public int levelReached46;
    public int levelReached47;
    public int levelReached48;
    public int levelReached49;
    public int levelReached50;

    /// <summary>
    /// Update's click pass runs this through StartCoroutine. Calling Level1() without
    /// StartCoroutine only builds the iterator: none of the body runs, not even fadeOut, until the
    /// iterator is first advanced.
    /// </summary>
    public IEnumerator Level1()
    {
        // The shared direction is switched before the wait starts, so OnGUI begins raising alpha
        // on the next repaint while this coroutine sleeps.
        fadeOut();
        // WaitForSeconds follows Time.timeScale, so at timeScale 0 the load never happens. Over
        // these 1.5 s alpha gains 0.3 × 1.5 = 0.45.
        yield return new WaitForSeconds(1.5f);

        // The scene is loaded by name, so a scene named level1 must be in the build settings.
        // Alpha at this moment depends on where it stood when the click came. From 0 it has
        // reached 0.45. If the click came one second into the opening fade, alpha was 0.7 and is
        // now held at 1 by the clamp, since 0.7 + 0.45 = 1.15.
        Application.LoadLevel("level1");        
    }

    public IEnumerator Level2()
    {
        fadeOut();
        yield return new WaitForSeconds(1.5f);

        // Only this string differs between the fifty coroutines. The number in the method name,
        // the scene string and the Update block that starts the method all have to stay matched:
        // Update's level2 test calls Level2, which loads "level2".
        Application.LoadLevel("level2");        
    }

    /// <summary>
    /// Each coroutine has its own WaitForSeconds. If two different open levels are clicked within
    /// 1.5 s, two coroutines run, and the one started first reaches its LoadLevel first.
    /// </summary>
    public IEnumerator Level3()
    {
        fadeOut();
        yield return new WaitForSeconds(1.5f);

        Application.LoadLevel("level3");        
    }

    public IEnumerator Level4()
    {
        fadeOut();
        yield return new WaitForSeconds(1.5f);

        Application.LoadLevel("level4");        
    }

    public IEnumerator Level5()
    {
        fadeOut();
        yield return new WaitForSeconds(1.5f);

        Application.LoadLevel("level5");        
    }

    public IEnumerator Level6()
    {
        fadeOut();
        yield return new WaitForSeconds(1.5f);

        Application.LoadLevel("level6");        
    }

    public IEnumerator Level7()
    {
        fadeOut();
        yield return new WaitForSeconds(1.5f);

        Application.LoadLevel("level7");        
    }

    public IEnumerator Level8()
    {
        fadeOut();
        yield return new WaitForSeconds(1.5f);

        Application.LoadLevel("level8");        
    }

    public IEnumerator Level9()
    {
        fadeOut();
        yield return new WaitForSeconds(1.5f);

        Application.LoadLevel("level9");        
    }

    public IEnumerator Level10()
    {
        // This rewrites the same fadeDir field that all fifty coroutines share. Calling it again
        // while the value is already 1 changes nothing, so a repeated click does not speed up the
        // fade.
        fadeOut();
        // The cover reached at load time depends on fadeSpeed. With fadeSpeed 0.5, this wait adds
        // 0.75 to alpha. Starting from alpha 0, full cover by the load needs fadeSpeed × 1.5 ≥ 1,
        // which means a fadeSpeed of about 0.67 or more.
        yield return new WaitForSeconds(1.5f);

        Application.LoadLevel("level10");        
    }

    public IEnumerator Level11()
    {
        fadeOut();
        yield return new WaitForSeconds(1.5f);

        Application.LoadLevel("level11");        
    }

    public IEnumerator Level12()
    {
        fadeOut();
        yield return new WaitForSeconds(1.5f);

        Application.LoadLevel("level12");        
    }

    public IEnumerator Level13()
    {
        fadeOut();
        yield return new WaitForSeconds(1.5f);

        Application.LoadLevel("level13");        
    }

    public IEnumerator Level14()
    {
        fadeOut();
        yield return new WaitForSeconds(1.5f);

        Application.LoadLevel("level14");        
    }

    public IEnumerator Level15()
    {
        fadeOut();
        yield return new WaitForSeconds(1.5f);

        Application.LoadLevel("level15");        
    }

    public IEnumerator Level16()
    {
        fadeOut();
        yield return new WaitForSeconds(1.5f);

        Application.LoadLevel("level16");        
    }

    public IEnumerator Level17()
    {
        fadeOut();
        yield return new WaitForSeconds(1.5f);

        Application.LoadLevel("level17");        
    }

    public IEnumerator Level18()
    {
        fadeOut();
        yield return new WaitForSeconds(1.5f);

        Application.LoadLevel("level18");        
    }

    public IEnumerator Level19()
    {
        fadeOut();
        yield return new WaitForSeconds(1.5f);

        Application.LoadLevel("level19");        
    }

    public IEnumerator Level20()
    {
        fadeOut();
        // Update keeps running its lock pass and click pass during this wait, so the menu stays
        // clickable while the overlay rises.
        yield return new WaitForSeconds(1.5f);

        Application.LoadLevel("level20");        
    }

    public IEnumerator Level21()
    {
        fadeOut();
        yield return new WaitForSeconds(1.5f);

        Application.LoadLevel("level21");        
    }

    public IEnumerator Level22()
    {
        fadeOut();
        yield return new WaitForSeconds(1.5f);

        Application.LoadLevel("level22");        
    }

    public IEnumerator Level23()
    {
        fadeOut();
        yield return new WaitForSeconds(1.5f);

        Application.LoadLevel("level23");        
    }

    public IEnumerator Level24()
    {
        fadeOut();
        yield return new WaitForSeconds(1.5f);

        Application.LoadLevel("level24");        
    }

    public IEnumerator Level25()
    {
        fadeOut();
        yield return new WaitForSeconds(1.5f);

        Application.LoadLevel("level25");        
    }

    public IEnumerator Level26()
    {
        fadeOut();
        yield return new WaitForSeconds(1.5f);

        Application.LoadLevel("level26");        
    }

    public IEnumerator Level27()
    {
        fadeOut();
        yield return new WaitForSeconds(1.5f);

        Application.LoadLevel("level27");        
    }

    public IEnumerator Level28()
    {
        fadeOut();
        yield return new WaitForSeconds(1.5f);

        Application.LoadLevel("level28");        
    }

    public IEnumerator Level29()
    {
        fadeOut();
        yield return new WaitForSeconds(1.5f);

        Application.LoadLevel("level29");        
    }

        public IEnumerator Level30()
    {
        fadeOut();
        yield return new WaitForSeconds(1.5f);

        // The fade in OnGUI uses Time.deltaTime, and this wait also runs on scaled time. At any
        // nonzero timeScale, alpha therefore still gains 0.45 before the load. At timeScale 0.5,
        // reaching that point takes 3 real seconds.
        Application.LoadLevel("level30");        
    }

    public IEnumerator Level31()
    {
        fadeOut();
        yield return new WaitForSeconds(1.5f);

        Application.LoadLevel("level31");        
    }

    public IEnumerator Level32()
    {
        fadeOut();
        yield return new WaitForSeconds(1.5f);

        Application.LoadLevel("level32");        
    }

    public IEnumerator Level33()
    {
        fadeOut();
        yield return new WaitForSeconds(1.5f);

        Application.LoadLevel("level33");        
    }

    public IEnumerator Level34()
    {
        fadeOut();
        yield return new WaitForSeconds(1.5f);

        Application.LoadLevel("level34");        
    }

    public IEnumerator Level35()
    {
        fadeOut();
        yield return new WaitForSeconds(1.5f);

        Application.LoadLevel("level35");        
    }

    public IEnumerator Level36()
    {
        fadeOut();
        yield return new WaitForSeconds(1.5f);

        Application.LoadLevel("level36");        
    }

    public IEnumerator Level37()
    {
        fadeOut();
        yield return new WaitForSeconds(1.5f);

        Application.LoadLevel("level37");        
    }

    public IEnumerator Level38()
    {
        fadeOut();
        yield return new WaitForSeconds(1.5f);

        Application.LoadLevel("level38");        
    }

    public IEnumerator Level39()
    {
        fadeOut();
        yield return new WaitForSeconds(1.5f);

        Application.LoadLevel("level39");        
    }

    public IEnumerator Level40()
    {
        fadeOut();
        yield return new WaitForSeconds(1.5f);

        Application.LoadLevel("level40");        
    }

    public IEnumerator Level41()
    {
        fadeOut();
        yield return new WaitForSeconds(1.5f);

        Application.LoadLevel("level41");        
    }

    public IEnumerator Level42()
    {
        fadeOut();
        yield return new WaitForSeconds(1.5f);

        Application.LoadLevel("level42");        
    }

    public IEnumerator Level43()
    {
        fadeOut();
        yield return new WaitForSeconds(1.5f);

        Application.LoadLevel("level43");        
    }

    public IEnumerator Level44()
    {
        fadeOut();
        yield return new WaitForSeconds(1.5f);

        Application.LoadLevel("level44");        
    }

    public IEnumerator Level45()
    {
        fadeOut();
        yield return new WaitForSeconds(1.5f);

        Application.LoadLevel("level45");        
    }

    public IEnumerator Level46()
    {
        fadeOut();
        yield return new WaitForSeconds(1.5f);

        Application.LoadLevel("level46");        
    }

    public IEnumerator Level47()
    {
        fadeOut();
        yield return new WaitForSeconds(1.5f);

        Application.LoadLevel("level47");        
    }

    public IEnumerator Level48()
    {
        fadeOut();
        yield return new WaitForSeconds(1.5f);

        Application.LoadLevel("level48");        
    }

    public IEnumerator Level49()
    {
        fadeOut();
        yield return new WaitForSeconds(1.5f);

        Application.LoadLevel("level49");        
    }

    public IEnumerator Level50()
    {
        fadeOut();
        yield return new WaitForSeconds(1.5f);

        // This is the highest scene any coroutine loads. It can only be reached once
        // levelReached49 equals 49, because that is the only test that opens level 50's texture.
        Application.LoadLevel("level50");        
    }
    
    /// <summary>
    /// Advances alpha toward the current fadeDir on the repaint event, then draws the full-screen
    /// fade, once per GUI event.
    /// </summary>
    public void OnGUI()
    {
        // Example: with fadeDir 1, fadeSpeed 0.3 and deltaTime 0.02, each repaint adds 0.006.
        if (Event.current.type == EventType.Repaint)
            alpha += fadeDir * fadeSpeed * Time.deltaTime;
        // The clamp runs on every GUI event, not only on repaint. Once a fade-in reaches 0, later
        // repaints compute negative values that are clamped back to 0. A later fadeOut therefore
        // starts raising the overlay at once, instead of first climbing back from below zero.
        alpha = Mathf.Clamp01(alpha);

        // GUI.color returns a Color struct, so assigning GUI.color.a directly does not compile.
        // The color is copied into a local, edited there and then written back.
        Color color = GUI.color;
        color.a = alpha;
        // Red, green and blue keep whatever GUI.color already held, so those channels still tint
        // the texture. Only the opacity follows alpha.
        GUI.color = color;
        // Set on every OnGUI call before drawing, so a change to drawDepth made in the Inspector
        // while the game runs takes effect on the next GUI event.
        GUI.depth = drawDepth;

        // OnGUI is called several times per frame, for layout, input and repaint events, but
        // DrawTexture only paints on repaint. Screen.width and Screen.height are read on every
        // call, so the overlay follows changes in window size.
        GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), fadeOutTexture);
    }

    /// <summary>
    /// Only flips fadeDir; alpha keeps its current value. Called in the middle of a fade, it
    /// reverses the fade from where it stands. At alpha 0.45 and fadeSpeed 0.3, the overlay clears
    /// in 0.45 / 0.3 = 1.5 s.
    /// </summary>
    public void fadeIn()
    {
        fadeDir = -1;
    }

    /// <summary>
    /// OnGUI then raises alpha on each repaint until the clamp holds it at 1. Only fadeIn sets the
    /// direction back to -1, so once a load has started the overlay keeps rising until the scene
    /// changes.
    /// </summary>
    public void fadeOut()
    {
        fadeDir = 1;
    }

    /// <summary>
    /// Loads the saved progress once, before the first Update.
    /// </summary>
    public void Start()
    {
        // Main is only called from here, so PlayerPrefs values written while this menu stays open
        // are not seen until Main runs again.
        Main();
    }

    /// <summary>
    /// Runs two passes each frame. The lock pass rewrites all textures and colliders from the
    /// levelReached fields. Then, only on the frame the left button goes down, the click pass tests
    /// every open level's texture against the mouse. Because the lock pass comes first, each click
    /// is judged against state that already reflects this frame's field values.
    /// </summary>
    public void Update()
    {
        #region Level Reached Setup

        //================================Level1======================================

        if (levelReached1 == 1)
        {
            // A value of 1 opens both level 1 and level 2. This block is the only one that touches
            // level 1, and it unlocks level 1 in both of its branches.
            level1Unlocked.enabled = true;
            level1Locked.enabled = false;
            level1Collider.SetActive(true);

            level2Unlocked.enabled = true;
            level2Locked.enabled = false;
            level2Collider.SetActive(true);
        }

        else if (levelReached1 == 0)
        {
            // PlayerPrefs.GetInt returns 0 for a missing key, so with no saved data this branch
            // runs and level 1 is the only open level.
            level1Unlocked.enabled = true;
            level1Locked.enabled = false;
            level1Collider.SetActive(true);

            // Level 2 is locked only while the value is exactly 0. A negative number or any value
            // other than 0 or 1 takes neither branch and leaves level 2 unchanged.
            level2Unlocked.enabled = false;
            level2Locked.enabled = true;
            level2Collider.SetActive(false);
        }

        //================================Level2======================================

        if (levelReached2 == 2)
        {
            // Block N writes only level N + 1, and block 1 writes levels 1 and 2. No two blocks
            // write the same level, so the order of the blocks does not change the state at the
            // end of the lock pass.
            level3Unlocked.enabled = true;
            level3Locked.enabled = false;
            level3Collider.SetActive(true);
        }

        else if (levelReached2 == 0)
        {
            // Level 3 depends on levelReached2 alone. With levelReached2 at 0 and levelReached3 at
            // 3, level 3 is locked here while the next block opens level 4.
            level3Unlocked.enabled = false;
            level3Locked.enabled = true;
            level3Collider.SetActive(false);
        }

        //================================Level3======================================

        if (levelReached3 == 3)
        {
            level4Unlocked.enabled = true;
            level4Locked.enabled = false;
            level4Collider.SetActive(true);
        }

        else if (levelReached3 == 0)
        {
            // The 0 branch undoes an earlier unlock. If code writing the public field sets
            // levelReached3 from 3 back to 0 while the menu runs, level 4 is locked again on the
            // next frame.
            level4Unlocked.enabled = false;
            level4Locked.enabled = true;
            level4Collider.SetActive(false);
        }

        //================================Level4======================================

        if (levelReached4 == 4)
        {
            // These three writes repeat on every frame while the value stays 4, re-enabling
            // objects that are already enabled. Any other script that turns off level 5's texture
            // or collider is overridden on the next Update.
            level5Unlocked.enabled = true;
            level5Locked.enabled = false;
            level5Collider.SetActive(true);
        }

        else if (levelReached4 == 0)
        {
            level5Unlocked.enabled = false;
            level5Locked.enabled = true;
            level5Collider.SetActive(false);
        }

        //================================Level5======================================

        if (levelReached5 == 5)
        {
            level6Unlocked.enabled = true;
            level6Locked.enabled = false;
            level6Collider.SetActive(true);
        }

        else if (levelReached5 == 0)
        {
            // Example: a save with SavedLevel5 = 5 opens level 6. If that key is deleted, Main
            // reads 0 the next time the menu loads, and this branch locks level 6 again.
            level6Unlocked.enabled = false;
            level6Locked.enabled = true;
            level6Collider.SetActive(false);
        }

        //================================Level6======================================

        if (levelReached6 == 6)
        {
            level7Unlocked.enabled = true;
            level7Locked.enabled = false;
            level7Collider.SetActive(true);
        }

        else if (levelReached6 == 0)
        {
            level7Unlocked.enabled = false;
            level7Locked.enabled = true;
            level7Collider.SetActive(false);
        }

        //================================Level7======================================

        if (levelReached7 == 7)
        {
            level8Unlocked.enabled = true;
            level8Locked.enabled = false;
            level8Collider.SetActive(true);
        }

        else if (levelReached7 == 0)
        {
            level8Unlocked.enabled = false;
            level8Locked.enabled = true;
            level8Collider.SetActive(false);
        }

        //================================Level8======================================

        if (levelReached8 == 8)
        {
            level9Unlocked.enabled = true;
            level9Locked.enabled = false;
            level9Collider.SetActive(true);
        }

        else if (levelReached8 == 0)
        {
            level9Unlocked.enabled = false;
            level9Locked.enabled = true;
            level9Collider.SetActive(false);
        }

        //================================Level9======================================

        if (levelReached9 == 9)
        {
            // The test is an exact comparison with 9. A save that stores 10 in SavedLevel9 leaves
            // level 10 in its previous state, neither unlocked nor locked by this block.
            level10Unlocked.enabled = true;
            level10Locked.enabled = false;
            level10Collider.SetActive(true);
        }

        else if (levelReached9 == 0)
        {
            level10Unlocked.enabled = false;
            level10Locked.enabled = true;
            level10Collider.SetActive(false);
        }

        //================================Level10=====================================

        if (levelReached10 == 10)
        {
            // Every branch sets the two flags in opposite states. A level whose flags agree is
            // skipped by the click pass. For example, both flags can be disabled if the scene
            // starts them that way and the field holds a value that matches neither branch.
            level11Unlocked.enabled = true;
            level11Locked.enabled = false;
            level11Collider.SetActive(true);
        }

        else if (levelReached10 == 0)
        {
            level11Unlocked.enabled = false;
            level11Locked.enabled = true;
            level11Collider.SetActive(false);
        }

        //================================Level11=====================================

        if (levelReached11 == 11)
        {
            level12Unlocked.enabled = true;
            level12Locked.enabled = false;
            level12Collider.SetActive(true);
        }

        else if (levelReached11 == 0)
        {
            level12Unlocked.enabled = false;
            level12Locked.enabled = true;
            level12Collider.SetActive(false);
        }

        //================================Level12=====================================

        if (levelReached12 == 12)
        {
            level13Unlocked.enabled = true;
            level13Locked.enabled = false;
            level13Collider.SetActive(true);
        }

        else if (levelReached12 == 0)
        {
            level13Unlocked.enabled = false;
            level13Locked.enabled = true;
            level13Collider.SetActive(false);
        }

        //================================Level13=====================================

        if (levelReached13 == 13)
        {
            level14Unlocked.enabled = true;
            level14Locked.enabled = false;
            level14Collider.SetActive(true);
        }

        else if (levelReached13 == 0)
        {
            level14Unlocked.enabled = false;
            level14Locked.enabled = true;
            level14Collider.SetActive(false);
        }

        //================================Level14=====================================

        if (levelReached14 == 14)
        {
            level15Unlocked.enabled = true;
            level15Locked.enabled = false;
            level15Collider.SetActive(true);
        }

        else if (levelReached14 == 0)
        {
            level15Unlocked.enabled = false;
            level15Locked.enabled = true;
            level15Collider.SetActive(false);
        }

        //================================Level15=====================================

        if (levelReached15 == 15)
        {
            level16Unlocked.enabled = true;
            level16Locked.enabled = false;
            level16Collider.SetActive(true);
        }

        else if (levelReached15 == 0)
        {
            level16Unlocked.enabled = false;
            level16Locked.enabled = true;
            level16Collider.SetActive(false);
        }

        //================================Level16=====================================

        if (levelReached16 == 16)
        {
            level17Unlocked.enabled = true;
            level17Locked.enabled = false;
            level17Collider.SetActive(true);
        }

        else if (levelReached16 == 0)
        {
            level17Unlocked.enabled = false;
            level17Locked.enabled = true;
            level17Collider.SetActive(false);
        }

        //================================Level17=====================================

        if (levelReached17 == 17)
        {
            level18Unlocked.enabled = true;
            level18Locked.enabled = false;
            level18Collider.SetActive(true);
        }

        else if (levelReached17 == 0)
        {
            level18Unlocked.enabled = false;
            level18Locked.enabled = true;
            level18Collider.SetActive(false);
        }

        //================================Level18=====================================

        if (levelReached18 == 18)
        {
            level19Unlocked.enabled = true;
            level19Locked.enabled = false;
            level19Collider.SetActive(true);
        }

        else if (levelReached18 == 0)
        {
            level19Unlocked.enabled = false;
            level19Locked.enabled = true;
            level19Collider.SetActive(false);
        }

        //================================Level19=====================================

        if (levelReached19 == 19)
        {
            // With SavedLevel19 = 19, this branch gives level 20 an enabled unlocked texture, a
            // disabled locked texture and an active collider. Both flag conditions the click pass
            // checks are therefore met by this one branch.
            level20Unlocked.enabled = true;
            level20Locked.enabled = false;
            level20Collider.SetActive(true);
        }

        else if (levelReached19 == 0)
        {
            level20Unlocked.enabled = false;
            level20Locked.enabled = true;
            level20Collider.SetActive(false);
        }

        //================================Level20=====================================

        if (levelReached20 == 20)
        {
            level21Unlocked.enabled = true;
            level21Locked.enabled = false;
            level21Collider.SetActive(true);
        }

        else if (levelReached20 == 0)
        {
            level21Unlocked.enabled = false;
            level21Locked.enabled = true;
            level21Collider.SetActive(false);
        }

        //================================Level21=====================================

        if (levelReached21 == 21)
        {
            level22Unlocked.enabled = true;
            level22Locked.enabled = false;
            level22Collider.SetActive(true);
        }

        else if (levelReached21 == 0)
        {
            level22Unlocked.enabled = false;
            level22Locked.enabled = true;
            level22Collider.SetActive(false);
        }

        //================================Level22=====================================

        if (levelReached22 == 22)
        {
            level23Unlocked.enabled = true;
            level23Locked.enabled = false;
            level23Collider.SetActive(true);
        }

        else if (levelReached22 == 0)
        {
            level23Unlocked.enabled = false;
            level23Locked.enabled = true;
            level23Collider.SetActive(false);
        }

        //================================Level23=====================================

        if (levelReached23 == 23)
        {
            level24Unlocked.enabled = true;
            level24Locked.enabled = false;
            level24Collider.SetActive(true);
        }

        else if (levelReached23 == 0)
        {
            level24Unlocked.enabled = false;
            level24Locked.enabled = true;
            level24Collider.SetActive(false);
        }

        //================================Level24=====================================

        if (levelReached24 == 24)
        {
            level25Unlocked.enabled = true;
            level25Locked.enabled = false;
            level25Collider.SetActive(true);
        }

        else if (levelReached24 == 0)
        {
            level25Unlocked.enabled = false;
            level25Locked.enabled = true;
            level25Collider.SetActive(false);
        }

        //================================Level25=====================================

        if (levelReached25 == 25)
        {
            level26Unlocked.enabled = true;
            level26Locked.enabled = false;
            level26Collider.SetActive(true);
        }

        else if (levelReached25 == 0)
        {
            level26Unlocked.enabled = false;
            level26Locked.enabled = true;
            level26Collider.SetActive(false);
        }

        //================================Level26=====================================

        if (levelReached26 == 26)
        {
            level27Unlocked.enabled = true;
            level27Locked.enabled = false;
            level27Collider.SetActive(true);
        }

        else if (levelReached26 == 0)
        {
            level27Unlocked.enabled = false;
            level27Locked.enabled = true;
            level27Collider.SetActive(false);
        }

        //================================Level27=====================================

        if (levelReached27 == 27)
        {
            level28Unlocked.enabled = true;
            level28Locked.enabled = false;
            level28Collider.SetActive(true);
        }

        else if (levelReached27 == 0)
        {
            level28Unlocked.enabled = false;
            level28Locked.enabled = true;
            level28Collider.SetActive(false);
        }

        //================================Level28=====================================

        if (levelReached28 == 28)
        {
            level29Unlocked.enabled = true;
            level29Locked.enabled = false;
            level29Collider.SetActive(true);
        }

        else if (levelReached28 == 0)
        {
            level29Unlocked.enabled = false;
            level29Locked.enabled = true;
            level29Collider.SetActive(false);
        }

        //================================Level29=====================================

        if (levelReached29 == 29)
        {
            level30Unlocked.enabled = true;
            level30Locked.enabled = false;
            level30Collider.SetActive(true);
        }

        else if (levelReached29 == 0)
        {
            level30Unlocked.enabled = false;
            level30Locked.enabled = true;
            level30Collider.SetActive(false);
        }

        //================================Level30=====================================

        if (levelReached30 == 30)
        {
            // Example: SavedLevel30 = 30 makes levelReached30 equal 30, so this branch enables
            // level31Unlocked, disables level31Locked and activates level31Collider on every frame
            // while the value holds.
            level31Unlocked.enabled = true;
            level31Locked.enabled = false;
            level31Collider.SetActive(true);
        }

        else if (levelReached30 == 0)
        {
            level31Unlocked.enabled = false;
            level31Locked.enabled = true;
            level31Collider.SetActive(false);
        }

        //================================Level31=====================================

        if (levelReached31 == 31)
        {
            level32Unlocked.enabled = true;
            level32Locked.enabled = false;
            level32Collider.SetActive(true);
        }

        else if (levelReached31 == 0)
        {
            level32Unlocked.enabled = false;
            level32Locked.enabled = true;
            level32Collider.SetActive(false);
        }

        //================================Level32=====================================

        if (levelReached32 == 32)
        {
            level33Unlocked.enabled = true;
            level33Locked.enabled = false;
            level33Collider.SetActive(true);
        }

        else if (levelReached32 == 0)
        {
            level33Unlocked.enabled = false;
            level33Locked.enabled = true;
            level33Collider.SetActive(false);
        }

        //================================Level33=====================================

        if (levelReached33 == 33)
        {
            level34Unlocked.enabled = true;
            level34Locked.enabled = false;
            level34Collider.SetActive(true);
        }

        else if (levelReached33 == 0)
        {
            level34Unlocked.enabled = false;
            level34Locked.enabled = true;
            level34Collider.SetActive(false);
        }

        //================================Level34=====================================

        if (levelReached34 == 34)
        {
            level35Unlocked.enabled = true;
            level35Locked.enabled = false;
            level35Collider.SetActive(true);
        }

        else if (levelReached34 == 0)
        {
            level35Unlocked.enabled = false;
            level35Locked.enabled = true;
            level35Collider.SetActive(false);
        }

        //================================Level35=====================================

        if (levelReached35 == 35)
        {
            level36Unlocked.enabled = true;
            level36Locked.enabled = false;
            level36Collider.SetActive(true);
        }

        else if (levelReached35 == 0)
        {
            level36Unlocked.enabled = false;
            level36Locked.enabled = true;
            level36Collider.SetActive(false);
        }

        //================================Level36=====================================

        if (levelReached36 == 36)
        {
            level37Unlocked.enabled = true;
            level37Locked.enabled = false;
            level37Collider.SetActive(true);
        }

        else if (levelReached36 == 0)
        {
            level37Unlocked.enabled = false;
            level37Locked.enabled = true;
            level37Collider.SetActive(false);
        }

        //================================Level37=====================================

        if (levelReached37 == 37)
        {
            level38Unlocked.enabled = true;
            level38Locked.enabled = false;
            level38Collider.SetActive(true);
        }

        else if (levelReached37 == 0)
        {
            level38Unlocked.enabled = false;
            level38Locked.enabled = true;
            level38Collider.SetActive(false);
        }

        //================================Level38=====================================

        if (levelReached38 == 38)
        {
            level39Unlocked.enabled = true;
            level39Locked.enabled = false;
            level39Collider.SetActive(true);
        }

        else if (levelReached38 == 0)
        {
            level39Unlocked.enabled = false;
            level39Locked.enabled = true;
            level39Collider.SetActive(false);
        }

        //================================Level39=====================================

        if (levelReached39 == 39)
        {
            level40Unlocked.enabled = true;
            level40Locked.enabled = false;
            level40Collider.SetActive(true);
        }

        else if (levelReached39 == 0)
        {
            level40Unlocked.enabled = false;
            level40Locked.enabled = true;
            level40Collider.SetActive(false);
        }

        //================================Level40=====================================

        if (levelReached40 == 40)
        {
            // The comparison is equality, not "at least". A value of 45 in levelReached40 matches
            // neither 40 nor 0, so level 41 keeps whatever state the scene gave it.
            level41Unlocked.enabled = true;
            level41Locked.enabled = false;
            level41Collider.SetActive(true);
        }

        else if (levelReached40 == 0)
        {
            level41Unlocked.enabled = false;
            level41Locked.enabled = true;
            level41Collider.SetActive(false);
        }

        //================================Level41=====================================

        if (levelReached41 == 41)
        {
            level42Unlocked.enabled = true;
            level42Locked.enabled = false;
            level42Collider.SetActive(true);
        }

        else if (levelReached41 == 0)
        {
            level42Unlocked.enabled = false;
            level42Locked.enabled = true;
            level42Collider.SetActive(false);
        }

        //================================Level42=====================================

        if (levelReached42 == 42)
        {
            level43Unlocked.enabled = true;
            level43Locked.enabled = false;
            level43Collider.SetActive(true);
        }

        else if (levelReached42 == 0)
        {
            level43Unlocked.enabled = false;
            level43Locked.enabled = true;
            level43Collider.SetActive(false);
        }

        //================================Level43=====================================

        if (levelReached43 == 43)
        {
            level44Unlocked.enabled = true;
            level44Locked.enabled = false;
            level44Collider.SetActive(true);
        }

        else if (levelReached43 == 0)
        {
            level44Unlocked.enabled = false;
            level44Locked.enabled = true;
            level44Collider.SetActive(false);
        }

        //================================Level44=====================================

        if (levelReached44 == 44)
        {
            level45Unlocked.enabled = true;
            level45Locked.enabled = false;
            level45Collider.SetActive(true);
        }

        else if (levelReached44 == 0)
        {
            level45Unlocked.enabled = false;
            level45Locked.enabled = true;
            level45Collider.SetActive(false);
        }

        //================================Level45=====================================

        if (levelReached45 == 45)
        {
            level46Unlocked.enabled = true;
            level46Locked.enabled = false;
            level46Collider.SetActive(true);
        }

        else if (levelReached45 == 0)
        {
            level46Unlocked.enabled = false;
            level46Locked.enabled = true;
            level46Collider.SetActive(false);
        }

        //================================Level46=====================================

        if (levelReached46 == 46)
        {
            level47Unlocked.enabled = true;
            level47Locked.enabled = false;
            level47Collider.SetActive(true);
        }

        else if (levelReached46 == 0)
        {
            level47Unlocked.enabled = false;
            level47Locked.enabled = true;
            level47Collider.SetActive(false);
        }

        //================================Level47=====================================

        if (levelReached47 == 47)
        {
            level48Unlocked.enabled = true;
            level48Locked.enabled = false;
            level48Collider.SetActive(true);
        }

        else if (levelReached47 == 0)
        {
            level48Unlocked.enabled = false;
            level48Locked.enabled = true;
            level48Collider.SetActive(false);
        }

        //================================Level48=====================================

        if (levelReached48 == 48)
        {
            level49Unlocked.enabled = true;
            level49Locked.enabled = false;
            level49Collider.SetActive(true);
        }

        else if (levelReached48 == 0)
        {
            level49Unlocked.enabled = false;
            level49Locked.enabled = true;
            level49Collider.SetActive(false);
        }

        //================================Level49=====================================

        if (levelReached49 == 49)
        {
            // levelReached49 == 49 is the only condition in this class that opens level 50.
            level50Unlocked.enabled = true;
            level50Locked.enabled = false;
            level50Collider.SetActive(true);
        }

        else if (levelReached49 == 0)
        {
            // With levelReached49 at 0, level 50's locked texture shows and its collider object is
            // inactive. The click pass below then skips level 50 because level50Locked is enabled.
            level50Unlocked.enabled = false;
            level50Locked.enabled = true;
            level50Collider.SetActive(false);
        }

        #endregion

        // GetMouseButtonDown(0) is true only on the frame the left button goes down. Holding the
        // button does not start any further loads.
        if (Input.GetMouseButtonDown(0))
        {
            #region Level Load Functions

            // Both flags are checked, not just the unlocked one. A level whose two textures are
            // both enabled, or both disabled, cannot be started.
            if (level1Locked.enabled == false && level1Unlocked.enabled == true)
            {
                // GetScreenRect gives the texture's area in screen pixels with the origin at the
                // bottom left, the same space as Input.mousePosition. Contains uses only the x and
                // y of the mouse position and ignores z.
                if (level1Unlocked.GetScreenRect().Contains(Input.mousePosition))
                {
                    // StartCoroutine runs Level1 immediately up to its WaitForSeconds, so fadeDir
                    // is already 1 before this Update returns.
                    StartCoroutine(Level1());
                }
            }

            // The tests are separate ifs, not else-ifs. If two open textures overlap under the
            // cursor, one click starts both coroutines.
            if (level2Locked.enabled == false && level2Unlocked.enabled == true)
            {
                if (level2Unlocked.GetScreenRect().Contains(Input.mousePosition))
                {
                    StartCoroutine(Level2());
                }
            }

            if (level3Locked.enabled == false && level3Unlocked.enabled == true)
            {
                if (level3Unlocked.GetScreenRect().Contains(Input.mousePosition))
                {
                    StartCoroutine(Level3());
                }
            }

            if (level4Locked.enabled == false && level4Unlocked.enabled == true)
            {
                if (level4Unlocked.GetScreenRect().Contains(Input.mousePosition))
                {
                    StartCoroutine(Level4());
                }
            }

            if (level5Locked.enabled == false && level5Unlocked.enabled == true)
            {
                if (level5Unlocked.GetScreenRect().Contains(Input.mousePosition))
                {
                    StartCoroutine(Level5());
                }
            }

            if (level6Locked.enabled == false && level6Unlocked.enabled == true)
            {
                if (level6Unlocked.GetScreenRect().Contains(Input.mousePosition))
                {
                    StartCoroutine(Level6());
                }
            }

            if (level7Locked.enabled == false && level7Unlocked.enabled == true)
            {
                if (level7Unlocked.GetScreenRect().Contains(Input.mousePosition))
                {
                    StartCoroutine(Level7());
                }
            }

            if (level8Locked.enabled == false && level8Unlocked.enabled == true)
            {
                if (level8Unlocked.GetScreenRect().Contains(Input.mousePosition))
                {
                    StartCoroutine(Level8());
                }
            }

            if (level9Locked.enabled == false && level9Unlocked.enabled == true)
            {
                if (level9Unlocked.GetScreenRect().Contains(Input.mousePosition))
                {
                    StartCoroutine(Level9());
                }
            }

            // Example: with SavedLevel9 = 9, the lock pass enabled level10Unlocked earlier in this
            // same frame. A click on the first frame after Start can therefore already start
            // Level10.
            if (level10Locked.enabled == false && level10Unlocked.enabled == true)
            {
                if (level10Unlocked.GetScreenRect().Contains(Input.mousePosition))
                {
                    StartCoroutine(Level10());
                }
            }

            if (level11Locked.enabled == false && level11Unlocked.enabled == true)
            {
                if (level11Unlocked.GetScreenRect().Contains(Input.mousePosition))
                {
                    StartCoroutine(Level11());
                }
            }

            if (level12Locked.enabled == false && level12Unlocked.enabled == true)
            {
                if (level12Unlocked.GetScreenRect().Contains(Input.mousePosition))
                {
                    StartCoroutine(Level12());
                }
            }

            if (level13Locked.enabled == false && level13Unlocked.enabled == true)
            {
                if (level13Unlocked.GetScreenRect().Contains(Input.mousePosition))
                {
                    StartCoroutine(Level13());
                }
            }

            if (level14Locked.enabled == false && level14Unlocked.enabled == true)
            {
                if (level14Unlocked.GetScreenRect().Contains(Input.mousePosition))
                {
                    StartCoroutine(Level14());
                }
            }

            if (level15Locked.enabled == false && level15Unlocked.enabled == true)
            {
                if (level15Unlocked.GetScreenRect().Contains(Input.mousePosition))
                {
                    StartCoroutine(Level15());
                }
            }

            if (level16Locked.enabled == false && level16Unlocked.enabled == true)
            {
                if (level16Unlocked.GetScreenRect().Contains(Input.mousePosition))
                {
                    StartCoroutine(Level16());
                }
            }

            if (level17Locked.enabled == false && level17Unlocked.enabled == true)
            {
                if (level17Unlocked.GetScreenRect().Contains(Input.mousePosition))
                {
                    StartCoroutine(Level17());
                }
            }

            if (level18Locked.enabled == false && level18Unlocked.enabled == true)
            {
                if (level18Unlocked.GetScreenRect().Contains(Input.mousePosition))
                {
                    StartCoroutine(Level18());
                }
            }

            if (level19Locked.enabled == false && level19Unlocked.enabled == true)
            {
                if (level19Unlocked.GetScreenRect().Contains(Input.mousePosition))
                {
                    StartCoroutine(Level19());
                }
            }

            if (level20Locked.enabled == false && level20Unlocked.enabled == true)
            {
                if (level20Unlocked.GetScreenRect().Contains(Input.mousePosition))
                {
                    StartCoroutine(Level20());
                }
            }

            if (level21Locked.enabled == false && level21Unlocked.enabled == true)
            {
                if (level21Unlocked.GetScreenRect().Contains(Input.mousePosition))
                {
                    StartCoroutine(Level21());
                }
            }

            if (level22Locked.enabled == false && level22Unlocked.enabled == true)
            {
                if (level22Unlocked.GetScreenRect().Contains(Input.mousePosition))
                {
                    StartCoroutine(Level22());
                }
            }

            if (level23Locked.enabled == false && level23Unlocked.enabled == true)
            {
                if (level23Unlocked.GetScreenRect().Contains(Input.mousePosition))
                {
                    StartCoroutine(Level23());
                }
            }

            if (level24Locked.enabled == false && level24Unlocked.enabled == true)
            {
                if (level24Unlocked.GetScreenRect().Contains(Input.mousePosition))
                {
                    StartCoroutine(Level24());
                }
            }

            if (level25Locked.enabled == false && level25Unlocked.enabled == true)
            {
                if (level25Unlocked.GetScreenRect().Contains(Input.mousePosition))
                {
                    StartCoroutine(Level25());
                }
            }

            if (level26Locked.enabled == false && level26Unlocked.enabled == true)
            {
                if (level26Unlocked.GetScreenRect().Contains(Input.mousePosition))
                {
                    StartCoroutine(Level26());
                }
            }

            if (level27Locked.enabled == false && level27Unlocked.enabled == true)
            {
                if (level27Unlocked.GetScreenRect().Contains(Input.mousePosition))
                {
                    StartCoroutine(Level27());
                }
            }
            
            if (level28Locked.enabled == false && level28Unlocked.enabled == true)
            {
                if (level28Unlocked.GetScreenRect().Contains(Input.mousePosition))
                {
                    StartCoroutine(Level28());
                }
            }
            
            if (level29Locked.enabled == false && level29Unlocked.enabled == true)
            {
                if (level29Unlocked.GetScreenRect().Contains(Input.mousePosition))
                {
                    StartCoroutine(Level29());
                }
            }

            // Each click that passes these tests starts one more coroutine. All of them share
            // fadeDir, so a second Level30 started during the wait leaves the fade unchanged and
            // only adds its own 1.5 s timer.
            if (level30Locked.enabled == false && level30Unlocked.enabled == true)
            {
                if (level30Unlocked.GetScreenRect().Contains(Input.mousePosition))
                {
                    StartCoroutine(Level30());
                }
            }

            if (level31Locked.enabled == false && level31Unlocked.enabled == true)
            {
                if (level31Unlocked.GetScreenRect().Contains(Input.mousePosition))
                {
                    StartCoroutine(Level31());
                }
            }

            if (level32Locked.enabled == false && level32Unlocked.enabled == true)
            {
                if (level32Unlocked.GetScreenRect().Contains(Input.mousePosition))
                {
                    StartCoroutine(Level32());
                }
            }
            
            if (level33Locked.enabled == false && level33Unlocked.enabled == true)
            {
                if (level33Unlocked.GetScreenRect().Contains(Input.mousePosition))
                {
                    StartCoroutine(Level33());
                }
            }
            
            if (level34Locked.enabled == false && level34Unlocked.enabled == true)
            {
                if (level34Unlocked.GetScreenRect().Contains(Input.mousePosition))
                {
                    StartCoroutine(Level34());
                }
            }

            if (level35Locked.enabled == false && level35Unlocked.enabled == true)
            {
                if (level35Unlocked.GetScreenRect().Contains(Input.mousePosition))
                {
                    StartCoroutine(Level35());
                }
            }

            if (level36Locked.enabled == false && level36Unlocked.enabled == true)
            {
                if (level36Unlocked.GetScreenRect().Contains(Input.mousePosition))
                {
                    StartCoroutine(Level36());
                }
            }

            if (level37Locked.enabled == false && level37Unlocked.enabled == true)
            {
                if (level37Unlocked.GetScreenRect().Contains(Input.mousePosition))
                {
                    StartCoroutine(Level37());
                }
            }
            
            if (level38Locked.enabled == false && level38Unlocked.enabled == true)
            {
                if (level38Unlocked.GetScreenRect().Contains(Input.mousePosition))
                {
                    StartCoroutine(Level38());
                }
            }
            
            if (level39Locked.enabled == false && level39Unlocked.enabled == true)
            {
                if (level39Unlocked.GetScreenRect().Contains(Input.mousePosition))
                {
                    StartCoroutine(Level39());
                }
            }

            if (level40Locked.enabled == false && level40Unlocked.enabled == true)
            {
                if (level40Unlocked.GetScreenRect().Contains(Input.mousePosition))
                {
                    StartCoroutine(Level40());
                }
            }

            if (level41Locked.enabled == false && level41Unlocked.enabled == true)
            {
                if (level41Unlocked.GetScreenRect().Contains(Input.mousePosition))
                {
                    StartCoroutine(Level41());
                }
            }

            if (level42Locked.enabled == false && level42Unlocked.enabled == true)
            {
                if (level42Unlocked.GetScreenRect().Contains(Input.mousePosition))
                {
                    StartCoroutine(Level42());
                }
            }
            
            if (level43Locked.enabled == false && level43Unlocked.enabled == true)
            {
                if (level43Unlocked.GetScreenRect().Contains(Input.mousePosition))
                {
                    StartCoroutine(Level43());
                }
            }
            
            if (level44Locked.enabled == false && level44Unlocked.enabled == true)
            {
                if (level44Unlocked.GetScreenRect().Contains(Input.mousePosition))
                {
                    StartCoroutine(Level44());
                }
            }

            if (level45Locked.enabled == false && level45Unlocked.enabled == true)
            {
                if (level45Unlocked.GetScreenRect().Contains(Input.mousePosition))
                {
                    StartCoroutine(Level45());
                }
            }

            if (level46Locked.enabled == false && level46Unlocked.enabled == true)
            {
                if (level46Unlocked.GetScreenRect().Contains(Input.mousePosition))
                {
                    StartCoroutine(Level46());
                }
            }

            if (level47Locked.enabled == false && level47Unlocked.enabled == true)
            {
                if (level47Unlocked.GetScreenRect().Contains(Input.mousePosition))
                {
                    StartCoroutine(Level47());
                }
            }
            
            if (level48Locked.enabled == false && level48Unlocked.enabled == true)
            {
                if (level48Unlocked.GetScreenRect().Contains(Input.mousePosition))
                {
                    StartCoroutine(Level48());
                }
            }
            
            if (level49Locked.enabled == false && level49Unlocked.enabled == true)
            {
                if (level49Unlocked.GetScreenRect().Contains(Input.mousePosition))
                {
                    StartCoroutine(Level49());
                }
            }

            // Level 50 is tested last. The order of the tests only decides which coroutine starts
            // first when several rectangles contain the click point.
            if (level50Locked.enabled == false && level50Unlocked.enabled == true)
            {
                if (level50Unlocked.GetScreenRect().Contains(Input.mousePosition))
                {
                    StartCoroutine(Level50());
                }
            }

            #endregion
        }
    }

    /// <summary>
    /// Copies each SavedLevelN key into levelReachedN. A stored value opens the next level only
    /// when it equals the key's number; for example, SavedLevel12 = 12 opens level 13. Nothing in
    /// this class writes these keys.
    /// </summary>
    public void Main()
    {
        // SavedLevel1 is the only key whose value also affects its own level. Level 1 is open when
        // the value is 0 or 1, and keeps its previous state for any other value.
        levelReached1 = PlayerPrefs.GetInt("SavedLevel1");
        levelReached2 = PlayerPrefs.GetInt("SavedLevel2");
        levelReached3 = PlayerPrefs.GetInt("SavedLevel3");
        levelReached4 = PlayerPrefs.GetInt("SavedLevel4");
        levelReached5 = PlayerPrefs.GetInt("SavedLevel5");
        levelReached6 = PlayerPrefs.GetInt("SavedLevel6");
        levelReached7 = PlayerPrefs.GetInt("SavedLevel7");
        levelReached8 = PlayerPrefs.GetInt("SavedLevel8");
        levelReached9 = PlayerPrefs.GetInt("SavedLevel9");
        levelReached10 = PlayerPrefs.GetInt("SavedLevel10");
        levelReached11 = PlayerPrefs.GetInt("SavedLevel11");
        levelReached12 = PlayerPrefs.GetInt("SavedLevel12");
        levelReached13 = PlayerPrefs.GetInt("SavedLevel13");
        levelReached14 = PlayerPrefs.GetInt("SavedLevel14");
        levelReached15 = PlayerPrefs.GetInt("SavedLevel15");
        levelReached16 = PlayerPrefs.GetInt("SavedLevel16");
        levelReached17 = PlayerPrefs.GetInt("SavedLevel17");
        levelReached18 = PlayerPrefs.GetInt("SavedLevel18");
        levelReached19 = PlayerPrefs.GetInt("SavedLevel19");
        levelReached20 = PlayerPrefs.GetInt("SavedLevel20");
        levelReached21 = PlayerPrefs.GetInt("SavedLevel21");
        levelReached22 = PlayerPrefs.GetInt("SavedLevel22");
        levelReached23 = PlayerPrefs.GetInt("SavedLevel23");
        levelReached24 = PlayerPrefs.GetInt("SavedLevel24");
        levelReached25 = PlayerPrefs.GetInt("SavedLevel25");
        levelReached26 = PlayerPrefs.GetInt("SavedLevel26");
        levelReached27 = PlayerPrefs.GetInt("SavedLevel27");
        levelReached28 = PlayerPrefs.GetInt("SavedLevel28");
        levelReached29 = PlayerPrefs.GetInt("SavedLevel29");
        levelReached30 = PlayerPrefs.GetInt("SavedLevel30");
        levelReached31 = PlayerPrefs.GetInt("SavedLevel31");
        levelReached32 = PlayerPrefs.GetInt("SavedLevel32");
        levelReached33 = PlayerPrefs.GetInt("SavedLevel33");
        levelReached34 = PlayerPrefs.GetInt("SavedLevel34");
        levelReached35 = PlayerPrefs.GetInt("SavedLevel35");
        levelReached36 = PlayerPrefs.GetInt("SavedLevel36");
        levelReached37 = PlayerPrefs.GetInt("SavedLevel37");
        levelReached38 = PlayerPrefs.GetInt("SavedLevel38");
        levelReached39 = PlayerPrefs.GetInt("SavedLevel39");
        levelReached40 = PlayerPrefs.GetInt("SavedLevel40");
        levelReached41 = PlayerPrefs.GetInt("SavedLevel41");
        levelReached42 = PlayerPrefs.GetInt("SavedLevel42");
        levelReached43 = PlayerPrefs.GetInt("SavedLevel43");
        levelReached44 = PlayerPrefs.GetInt("SavedLevel44");
        levelReached45 = PlayerPrefs.GetInt("SavedLevel45");
        levelReached46 = PlayerPrefs.GetInt("SavedLevel46");
        levelReached47 = PlayerPrefs.GetInt("SavedLevel47");
        levelReached48 = PlayerPrefs.GetInt("SavedLevel48");
        levelReached49 = PlayerPrefs.GetInt("SavedLevel49");
        // There are no checks here: every field is overwritten even when its key is absent, and
        // each missing key becomes 0, which locks the following level.
        levelReached50 = PlayerPrefs.GetInt("SavedLevel50");
    }

}
