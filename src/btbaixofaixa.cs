/*
 * Provides one method per arrow button to set the character's route: down and up change
 * gravityScale to 0.5 or -0.5, sideways sets the andarfaixa speed to -5. Each method hides all
 * three buttons, so one choice is taken per showing.
 */
using UnityEngine;
using UnityEngine.UI;
public class btbaixofaixa : MonoBehaviour
{
    public Rigidbody2D personagem;
    public GameObject andarrampa;
    public Button setacima;
    public Button setabaixo;
    public Button setalado;
    public void btbaixo()
    {
        personagem.gravityScale = 0.5f;
        setabaixo.gameObject.SetActive(false);
        setacima.gameObject.SetActive(false);
        setalado.gameObject.SetActive(false);
    }
    public void btlado()
    {
        andarfaixa andarfaixa = andarrampa.GetComponent<andarfaixa>();
        andarfaixa.speed = -5;
        setabaixo.gameObject.SetActive(false);
        setacima.gameObject.SetActive(false);
        setalado.gameObject.SetActive(false);
    }
    public void btcima()
    {
        personagem.gravityScale = -0.5f;
        setabaixo.gameObject.SetActive(false);
        setacima.gameObject.SetActive(false);
        setalado.gameObject.SetActive(false);
    }
}
