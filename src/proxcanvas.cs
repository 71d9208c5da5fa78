/*
 * Switches a level-select menu between screens by toggling whole canvases. Each faseN method shows
 * canvasN together with the cores canvas and the voltarmenu button, and hides the other thirteen
 * level canvases, escolhe and voltargeral. voltar reverses this: it hides every level canvas and
 * cores, and brings back escolhe with voltargeral. Each method sets all eighteen objects
 * explicitly, so what is on screen is whatever the last call wrote. The public parameterless
 * methods match the signature that Unity Button onClick bindings accept.
 */
using UnityEngine;
using UnityEngine.UI; //UI TEM DE SER ADICIONADO PARA FUNCIONAR!!!!
public class proxcanvas : MonoBehaviour
{
    // Start is called before the first frame update
    public Canvas canvas1,canvas2,canvas3,canvas4,canvas5,canvas6,canvas7,canvas8,canvas9,canvas10,canvas11,canvas12,canvas13,canvas14,escolhe,cores;
    /// <summary>
    /// The two back buttons are shown alternately: voltarmenu while a level canvas is open, and
    /// voltargeral on the selection screen.
    /// </summary>
    public Button voltargeral,voltarmenu;
    /// <summary>
    /// Nothing is set at startup, so visibility before the first call depends on each object's
    /// active state as saved in the scene.
    /// </summary>
    void Start() {}

    /// <summary>
    /// Shows level canvas 1. It writes false to every other canvas instead of only the one that was
    /// open, so the result does not depend on which screen was visible before.
    /// </summary>
    public void fase1()
    {
        canvas1.gameObject.SetActive(true);
        canvas2.gameObject.SetActive(false);
        canvas3.gameObject.SetActive(false);
        canvas4.gameObject.SetActive(false);
        canvas5.gameObject.SetActive(false);
        canvas6.gameObject.SetActive(false);
        canvas7.gameObject.SetActive(false);
        canvas8.gameObject.SetActive(false);
        canvas9.gameObject.SetActive(false);
        canvas10.gameObject.SetActive(false);
        canvas11.gameObject.SetActive(false);
        canvas12.gameObject.SetActive(false);
        canvas13.gameObject.SetActive(false);
        canvas14.gameObject.SetActive(false);
        escolhe.gameObject.SetActive(false);
        // cores stays on beside the chosen level canvas, so two canvases are visible at once.
        // Their sorting order decides which one draws on top.
        cores.gameObject.SetActive(true);
        voltargeral.gameObject.SetActive(false);
        voltarmenu.gameObject.SetActive(true);
    }
    /// <summary>
    /// Works like fase1 but with canvas2 as the only active level canvas. For example, calling
    /// fase2 right after fase1 turns canvas1 off and canvas2 on, while cores and voltarmenu stay
    /// on.
    /// </summary>
    public void fase2()
    {
        canvas1.gameObject.SetActive(false);
        canvas2.gameObject.SetActive(true);
        canvas3.gameObject.SetActive(false);
        canvas4.gameObject.SetActive(false);
        canvas5.gameObject.SetActive(false);
        canvas6.gameObject.SetActive(false);
        canvas7.gameObject.SetActive(false);
        canvas8.gameObject.SetActive(false);
        canvas9.gameObject.SetActive(false);
        canvas10.gameObject.SetActive(false);
        canvas11.gameObject.SetActive(false);
        canvas12.gameObject.SetActive(false);
        canvas13.gameObject.SetActive(false);
        canvas14.gameObject.SetActive(false);
        escolhe.gameObject.SetActive(false);
        cores.gameObject.SetActive(true);
        voltargeral.gameObject.SetActive(false);
        voltarmenu.gameObject.SetActive(true);
    }
    /// <summary>
    /// Calling this twice in a row leaves the same state, because SetActive with an object's
    /// current value changes nothing.
    /// </summary>
    public void fase3()
    {
        canvas1.gameObject.SetActive(false);
        canvas2.gameObject.SetActive(false);
        canvas3.gameObject.SetActive(true);
        canvas4.gameObject.SetActive(false);
        canvas5.gameObject.SetActive(false);
        canvas6.gameObject.SetActive(false);
        canvas7.gameObject.SetActive(false);
        canvas8.gameObject.SetActive(false);
        canvas9.gameObject.SetActive(false);
        canvas10.gameObject.SetActive(false);
        canvas11.gameObject.SetActive(false);
        canvas12.gameObject.SetActive(false);
        canvas13.gameObject.SetActive(false);
        canvas14.gameObject.SetActive(false);
        escolhe.gameObject.SetActive(false);
        cores.gameObject.SetActive(true);
        voltargeral.gameObject.SetActive(false);
        voltarmenu.gameObject.SetActive(true);
    }
    /// <summary>
    /// Adding a fifteenth level needs a new field plus a false line in every faseN method and in
    /// voltar. Otherwise the new canvas stays visible after switching away from it.
    /// </summary>
    public void fase4()
    {
        canvas1.gameObject.SetActive(false);
        canvas2.gameObject.SetActive(false);
        canvas3.gameObject.SetActive(false);
        canvas4.gameObject.SetActive(true);
        canvas5.gameObject.SetActive(false);
        canvas6.gameObject.SetActive(false);
        canvas7.gameObject.SetActive(false);
        canvas8.gameObject.SetActive(false);
        canvas9.gameObject.SetActive(false);
        canvas10.gameObject.SetActive(false);
        canvas11.gameObject.SetActive(false);
        canvas12.gameObject.SetActive(false);
        canvas13.gameObject.SetActive(false);
        canvas14.gameObject.SetActive(false);
        escolhe.gameObject.SetActive(false);
        cores.gameObject.SetActive(true);
        voltargeral.gameObject.SetActive(false);
        voltarmenu.gameObject.SetActive(true);
    }
    /// <summary>
    /// Only the position of the single true line differs between these methods. The last four lines
    /// are identical in all fourteen.
    /// </summary>
    public void fase5()
    {
        canvas1.gameObject.SetActive(false);
        canvas2.gameObject.SetActive(false);
        canvas3.gameObject.SetActive(false);
        canvas4.gameObject.SetActive(false);
        canvas5.gameObject.SetActive(true);
        canvas6.gameObject.SetActive(false);
        canvas7.gameObject.SetActive(false);
        canvas8.gameObject.SetActive(false);
        canvas9.gameObject.SetActive(false);
        canvas10.gameObject.SetActive(false);
        canvas11.gameObject.SetActive(false);
        canvas12.gameObject.SetActive(false);
        canvas13.gameObject.SetActive(false);
        canvas14.gameObject.SetActive(false);
        escolhe.gameObject.SetActive(false);
        cores.gameObject.SetActive(true);
        voltargeral.gameObject.SetActive(false);
        voltarmenu.gameObject.SetActive(true);
    }
    /// <summary>
    /// escolhe is hidden here, so the selection screen cannot be seen while a level canvas is open.
    /// Within this class, only voltar shows it again.
    /// </summary>
    public void fase6()
    {
        canvas1.gameObject.SetActive(false);
        canvas2.gameObject.SetActive(false);
        canvas3.gameObject.SetActive(false);
        canvas4.gameObject.SetActive(false);
        canvas5.gameObject.SetActive(false);
        canvas6.gameObject.SetActive(true);
        canvas7.gameObject.SetActive(false);
        canvas8.gameObject.SetActive(false);
        canvas9.gameObject.SetActive(false);
        canvas10.gameObject.SetActive(false);
        canvas11.gameObject.SetActive(false);
        canvas12.gameObject.SetActive(false);
        canvas13.gameObject.SetActive(false);
        canvas14.gameObject.SetActive(false);
        escolhe.gameObject.SetActive(false);
        cores.gameObject.SetActive(true);
        voltargeral.gameObject.SetActive(false);
        voltarmenu.gameObject.SetActive(true);
    }
    /// <summary>
    /// Deactivating a canvas's GameObject also deactivates its child buttons and images, so hidden
    /// screens receive no clicks.
    /// </summary>
    public void fase7()
    {
        canvas1.gameObject.SetActive(false);
        canvas2.gameObject.SetActive(false);
        canvas3.gameObject.SetActive(false);
        canvas4.gameObject.SetActive(false);
        canvas5.gameObject.SetActive(false);
        canvas6.gameObject.SetActive(false);
        canvas7.gameObject.SetActive(true);
        canvas8.gameObject.SetActive(false);
        canvas9.gameObject.SetActive(false);
        canvas10.gameObject.SetActive(false);
        canvas11.gameObject.SetActive(false);
        canvas12.gameObject.SetActive(false);
        canvas13.gameObject.SetActive(false);
        canvas14.gameObject.SetActive(false);
        escolhe.gameObject.SetActive(false);
        cores.gameObject.SetActive(true);
        voltargeral.gameObject.SetActive(false);
        voltarmenu.gameObject.SetActive(true);
    }
    /// <summary>
    /// Deactivated objects also stop receiving Update on their scripts, so anything under the
    /// hidden canvases pauses until its canvas is shown again.
    /// </summary>
    public void fase8()
    {
        canvas1.gameObject.SetActive(false);
        canvas2.gameObject.SetActive(false);
        canvas3.gameObject.SetActive(false);
        canvas4.gameObject.SetActive(false);
        canvas5.gameObject.SetActive(false);
        canvas6.gameObject.SetActive(false);
        canvas7.gameObject.SetActive(false);
        canvas8.gameObject.SetActive(true);
        canvas9.gameObject.SetActive(false);
        canvas10.gameObject.SetActive(false);
        canvas11.gameObject.SetActive(false);
        canvas12.gameObject.SetActive(false);
        canvas13.gameObject.SetActive(false);
        canvas14.gameObject.SetActive(false);
        escolhe.gameObject.SetActive(false);
        cores.gameObject.SetActive(true);
        voltargeral.gameObject.SetActive(false);
        voltarmenu.gameObject.SetActive(true);
    }
    /// <summary>
    /// No progress check happens here. Calling fase9 opens canvas9 regardless of anything saved
    /// elsewhere.
    /// </summary>
    public void fase9()
    {
        canvas1.gameObject.SetActive(false);
        canvas2.gameObject.SetActive(false);
        canvas3.gameObject.SetActive(false);
        canvas4.gameObject.SetActive(false);
        canvas5.gameObject.SetActive(false);
        canvas6.gameObject.SetActive(false);
        canvas7.gameObject.SetActive(false);
        canvas8.gameObject.SetActive(false);
        canvas9.gameObject.SetActive(true);
        canvas10.gameObject.SetActive(false);
        canvas11.gameObject.SetActive(false);
        canvas12.gameObject.SetActive(false);
        canvas13.gameObject.SetActive(false);
        canvas14.gameObject.SetActive(false);
        escolhe.gameObject.SetActive(false);
        cores.gameObject.SetActive(true);
        voltargeral.gameObject.SetActive(false);
        voltarmenu.gameObject.SetActive(true);
    }
    /// <summary>
    /// From here on the field numbers have two digits. Each method still turns on only the canvas
    /// whose number matches its own, here canvas10.
    /// </summary>
    public void fase10()
    {
        canvas1.gameObject.SetActive(false);
        canvas2.gameObject.SetActive(false);
        canvas3.gameObject.SetActive(false);
        canvas4.gameObject.SetActive(false);
        canvas5.gameObject.SetActive(false);
        canvas6.gameObject.SetActive(false);
        canvas7.gameObject.SetActive(false);
        canvas8.gameObject.SetActive(false);
        canvas9.gameObject.SetActive(false);
        canvas10.gameObject.SetActive(true);
        canvas11.gameObject.SetActive(false);
        canvas12.gameObject.SetActive(false);
        canvas13.gameObject.SetActive(false);
        canvas14.gameObject.SetActive(false);
        escolhe.gameObject.SetActive(false);
        cores.gameObject.SetActive(true);
        voltargeral.gameObject.SetActive(false);
        voltarmenu.gameObject.SetActive(true);
    }
    /// <summary>
    /// Opens canvas11. The call order inside the method has no effect on the final state, because
    /// each object is written exactly once.
    /// </summary>
    public void fase11()
    {
        canvas1.gameObject.SetActive(false);
        canvas2.gameObject.SetActive(false);
        canvas3.gameObject.SetActive(false);
        canvas4.gameObject.SetActive(false);
        canvas5.gameObject.SetActive(false);
        canvas6.gameObject.SetActive(false);
        canvas7.gameObject.SetActive(false);
        canvas8.gameObject.SetActive(false);
        canvas9.gameObject.SetActive(false);
        canvas10.gameObject.SetActive(false);
        canvas11.gameObject.SetActive(true);
        canvas12.gameObject.SetActive(false);
        canvas13.gameObject.SetActive(false);
        canvas14.gameObject.SetActive(false);
        escolhe.gameObject.SetActive(false);
        cores.gameObject.SetActive(true);
        voltargeral.gameObject.SetActive(false);
        voltarmenu.gameObject.SetActive(true);
    }
    /// <summary>
    /// Opens canvas12. An exception partway through leaves the earlier canvases already switched
    /// and the later ones untouched.
    /// </summary>
    public void fase12()
    {
        canvas1.gameObject.SetActive(false);
        canvas2.gameObject.SetActive(false);
        canvas3.gameObject.SetActive(false);
        canvas4.gameObject.SetActive(false);
        canvas5.gameObject.SetActive(false);
        canvas6.gameObject.SetActive(false);
        canvas7.gameObject.SetActive(false);
        canvas8.gameObject.SetActive(false);
        canvas9.gameObject.SetActive(false);
        canvas10.gameObject.SetActive(false);
        canvas11.gameObject.SetActive(false);
        canvas12.gameObject.SetActive(true);
        canvas13.gameObject.SetActive(false);
        canvas14.gameObject.SetActive(false);
        escolhe.gameObject.SetActive(false);
        cores.gameObject.SetActive(true);
        voltargeral.gameObject.SetActive(false);
        voltarmenu.gameObject.SetActive(true);
    }
    /// <summary>
    /// Opens canvas13 with the same trailing four lines: escolhe off, cores on, and the back
    /// buttons set to show voltarmenu.
    /// </summary>
    public void fase13()
    {
        canvas1.gameObject.SetActive(false);
        canvas2.gameObject.SetActive(false);
        canvas3.gameObject.SetActive(false);
        canvas4.gameObject.SetActive(false);
        canvas5.gameObject.SetActive(false);
        canvas6.gameObject.SetActive(false);
        canvas7.gameObject.SetActive(false);
        canvas8.gameObject.SetActive(false);
        canvas9.gameObject.SetActive(false);
        canvas10.gameObject.SetActive(false);
        canvas11.gameObject.SetActive(false);
        canvas12.gameObject.SetActive(false);
        canvas13.gameObject.SetActive(true);
        canvas14.gameObject.SetActive(false);
        escolhe.gameObject.SetActive(false);
        cores.gameObject.SetActive(true);
        voltargeral.gameObject.SetActive(false);
        voltarmenu.gameObject.SetActive(true);
    }
    /// <summary>
    /// Opens canvas14, the last level canvas. Like every faseN method, it leaves all thirteen other
    /// level canvases off.
    /// </summary>
    public void fase14()
    {
        canvas1.gameObject.SetActive(false);
        canvas2.gameObject.SetActive(false);
        canvas3.gameObject.SetActive(false);
        canvas4.gameObject.SetActive(false);
        canvas5.gameObject.SetActive(false);
        canvas6.gameObject.SetActive(false);
        canvas7.gameObject.SetActive(false);
        canvas8.gameObject.SetActive(false);
        canvas9.gameObject.SetActive(false);
        canvas10.gameObject.SetActive(false);
        canvas11.gameObject.SetActive(false);
        canvas12.gameObject.SetActive(false);
        canvas13.gameObject.SetActive(false);
        canvas14.gameObject.SetActive(true);
        escolhe.gameObject.SetActive(false);
        cores.gameObject.SetActive(true);
        voltargeral.gameObject.SetActive(false);
        voltarmenu.gameObject.SetActive(true);
    }
    /// <summary>
    /// Mirrors the faseN methods: all fourteen level canvases and cores go off, escolhe comes on,
    /// and the back buttons swap. One call therefore returns to the selection screen from any faseN
    /// state.
    /// </summary>
    public void voltar()
    {
        canvas1.gameObject.SetActive(false);
        canvas2.gameObject.SetActive(false);
        canvas3.gameObject.SetActive(false);
        canvas4.gameObject.SetActive(false);
        canvas5.gameObject.SetActive(false);
        canvas6.gameObject.SetActive(false);
        canvas7.gameObject.SetActive(false);
        canvas8.gameObject.SetActive(false);
        canvas9.gameObject.SetActive(false);
        canvas10.gameObject.SetActive(false);
        canvas11.gameObject.SetActive(false);
        canvas12.gameObject.SetActive(false);
        canvas13.gameObject.SetActive(false);
        canvas14.gameObject.SetActive(false);
        escolhe.gameObject.SetActive(true);
        cores.gameObject.SetActive(false);
        voltargeral.gameObject.SetActive(true);
        // This is the opposite of what every faseN method writes to voltarmenu, so exactly one
        // back button is visible after any call here.
        voltarmenu.gameObject.SetActive(false);
    }
}
