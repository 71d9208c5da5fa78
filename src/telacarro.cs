/*
 * Unlocks level buttons from a saved progress number. Every frame Update reads the integer stored
 * under levell in PlayerPrefs into leveel and logs it. For a value N from 2 to 22, it then makes
 * buttons fase2 through faseN interactable. Buttons are only ever switched on here, never off, so
 * any button's locked state comes from its own starting value.
 */
using UnityEngine;
using UnityEngine.UI;
public class telacarro : MonoBehaviour
{
  /// <summary>
  /// This field is public, but it is overwritten from PlayerPrefs every frame, so a value set on
  /// the component lasts only until the next Update.
  /// </summary>
  public int leveel;
  /// <summary>
  /// This script never touches fase1, so whether it can be pressed depends only on its own setting.
  /// </summary>
  public Button fase1;
  /// <summary>
  /// For a saved value N, every button from fase2 to faseN must be assigned in the inspector.
  /// Otherwise the assignment throws and the rest of that block is skipped.
  /// </summary>
  public Button fase2;
  public Button fase3;
  public Button fase4;
  public Button fase5;
  public Button fase6;
  public Button fase7;
  public Button fase8;
  public Button fase9;
  public Button fase10;
  public Button fase11;
  public Button fase12;
   public Button fase13;
   public Button fase14;
   public Button fase15;
   public Button fase16;
   public Button fase17;
   public Button fase18;
   public Button fase19;
    public Button fase20;
     public Button fase21;
     /// <summary>
     /// fase22 is the last button. A stored value of 23 or more matches none of the checks below,
     /// so it unlocks nothing.
     /// </summary>
     public Button fase22;
  

// Start is called before the first frame update
void Start()
    {
        
     }

    // Update is called once per frame
    void Update()
    { 
         // The default is 0, so before anything is saved Update unlocks nothing. Because the read
         // repeats every frame, a newly saved value takes effect on the next frame without
         // reloading.
         leveel = PlayerPrefs.GetInt("levell",0);
         Debug.Log("level   " +leveel);
                   // Each block tests for equality rather than "at least", and it lists every
                   // button up to its number. So at most one block runs per frame, and that block
                   // alone sets the full range. A value of 1 matches nothing.
                   if(leveel==2){
              fase2.interactable=true ; }
        // Example: a saved 3 skips the 2 block and runs this one, switching on fase2 and fase3.
        // fase4 onward keep whatever state they already had.
        if(leveel==3){
            fase2.interactable=true ; 
          fase3.interactable= true;
          }
         // From here, each block repeats the previous block's assignments and adds the button
         // whose number it tests, so block N sets N − 1 buttons.
         if(leveel==4){
        fase2.interactable=true ; fase3.interactable= true;
        fase4.interactable=true ; }
       if(leveel==5){
        fase2.interactable=true ; fase3.interactable= true;
        fase4.interactable=true ;  fase5.interactable=true ;}
        if(leveel==6){
        fase2.interactable=true ; fase3.interactable= true;
        fase4.interactable=true ;  fase5.interactable=true ;fase6.interactable=true ; }
         if(leveel==7){
        fase2.interactable=true ; fase3.interactable= true;
        fase4.interactable=true ;  fase5.interactable=true ;
        fase6.interactable=true ;  fase7.interactable=true ; }
        if(leveel==8){
        fase2.interactable=true ; fase3.interactable= true;
        fase4.interactable=true ;  fase5.interactable=true ;
        fase6.interactable=true ;  fase7.interactable=true ; fase8.interactable=true ; }
        if(leveel==9){
        fase2.interactable=true ; fase3.interactable= true;
        fase4.interactable=true ;  fase5.interactable=true ;
        fase6.interactable=true ;  fase7.interactable=true ; fase8.interactable=true ; fase9.interactable=true ;}
         // A saved 10 turns on nine buttons, fase2 to fase10, and leaves fase11 to fase22 as they
         // were.
         if(leveel==10){
        fase2.interactable=true ; fase3.interactable= true;
        fase4.interactable=true ;  fase5.interactable=true ;
        fase6.interactable=true ;  fase7.interactable=true ; fase8.interactable=true ; fase9.interactable=true ;
        fase10.interactable=true ; }
        if(leveel==11){
        fase2.interactable=true ; fase3.interactable= true;
        fase4.interactable=true ;  fase5.interactable=true ;
        fase6.interactable=true ;  fase7.interactable=true ; fase8.interactable=true ; fase9.interactable=true ;
        fase10.interactable=true ; fase11.interactable=true ;}
        if(leveel==12){
        fase2.interactable=true ; fase3.interactable= true;
        fase4.interactable=true ;  fase5.interactable=true ;
        fase6.interactable=true ;  fase7.interactable=true ; fase8.interactable=true ; fase9.interactable=true ;
        fase10.interactable=true ; fase11.interactable=true ;fase12.interactable=true ;}
       // Nothing here resets a button to false, so lowering the saved value does not relock
       // buttons already turned on. Dropping from 13 to 5 leaves fase6 to fase13 interactable.
       if(leveel==13){
        fase2.interactable=true ; fase3.interactable= true;
        fase4.interactable=true ;  fase5.interactable=true ;
        fase6.interactable=true ;  fase7.interactable=true ; fase8.interactable=true ; fase9.interactable=true ;
        fase10.interactable=true ; fase11.interactable=true ;fase12.interactable=true ;fase13.interactable=true ;}
       if(leveel==14){
        fase2.interactable=true ; fase3.interactable= true;
        fase4.interactable=true ;  fase5.interactable=true ;
        fase6.interactable=true ;  fase7.interactable=true ; fase8.interactable=true ; fase9.interactable=true ;
        fase10.interactable=true ; fase11.interactable=true ;fase12.interactable=true ;fase13.interactable=true ;fase14.interactable=true;}
        if(leveel==15){
        fase2.interactable=true ; fase3.interactable= true;
        fase4.interactable=true ;  fase5.interactable=true ;
        fase6.interactable=true ;  fase7.interactable=true ; fase8.interactable=true ; fase9.interactable=true ;
        fase10.interactable=true ; fase11.interactable=true ;fase12.interactable=true ;fase13.interactable=true ;fase14.interactable=true;fase15.interactable=true;}
        if(leveel==16){
        fase2.interactable=true ; fase3.interactable= true;
        fase4.interactable=true ;  fase5.interactable=true ;
        fase6.interactable=true ;  fase7.interactable=true ; fase8.interactable=true ; fase9.interactable=true ;
        fase10.interactable=true ; fase11.interactable=true ;fase12.interactable=true ;fase13.interactable=true ;fase14.interactable=true;fase15.interactable=true;
        fase16.interactable=true;}
        if(leveel==17){
        fase2.interactable=true ; fase3.interactable= true;
        fase4.interactable=true ;  fase5.interactable=true ;
        fase6.interactable=true ;  fase7.interactable=true ; fase8.interactable=true ; fase9.interactable=true ;
        fase10.interactable=true ; fase11.interactable=true ;fase12.interactable=true ;fase13.interactable=true ;fase14.interactable=true;fase15.interactable=true;
        fase16.interactable=true;fase17.interactable=true;}
         if(leveel==18){
        fase2.interactable=true ; fase3.interactable= true;
        fase4.interactable=true ;  fase5.interactable=true ;
        fase6.interactable=true ;  fase7.interactable=true ; fase8.interactable=true ; fase9.interactable=true ;
        fase10.interactable=true ; fase11.interactable=true ;fase12.interactable=true ;fase13.interactable=true ;fase14.interactable=true;fase15.interactable=true;
        fase16.interactable=true;fase17.interactable=true;fase18.interactable=true;}
        if(leveel==19){
        fase2.interactable=true ; fase3.interactable= true;
        fase4.interactable=true ;  fase5.interactable=true ;
        fase6.interactable=true ;  fase7.interactable=true ; fase8.interactable=true ; fase9.interactable=true ;
        fase10.interactable=true ; fase11.interactable=true ;fase12.interactable=true ;fase13.interactable=true ;fase14.interactable=true;fase15.interactable=true;
        fase16.interactable=true;fase17.interactable=true;fase18.interactable=true;fase19.interactable=true;}
         // A saved 20 unlocks nineteen buttons, fase2 to fase20, and leaves fase21 and fase22
         // unchanged.
         if(leveel==20){
        fase2.interactable=true ; fase3.interactable= true;
        fase4.interactable=true ;  fase5.interactable=true ;
        fase6.interactable=true ;  fase7.interactable=true ; fase8.interactable=true ; fase9.interactable=true ;
        fase10.interactable=true ; fase11.interactable=true ;fase12.interactable=true ;fase13.interactable=true ;fase14.interactable=true;fase15.interactable=true;
        fase16.interactable=true;fase17.interactable=true;fase18.interactable=true;fase19.interactable=true;fase20.interactable=true;}

        if(leveel==21){
        fase2.interactable=true ; fase3.interactable= true;
        fase4.interactable=true ;  fase5.interactable=true ;
        fase6.interactable=true ;  fase7.interactable=true ; fase8.interactable=true ; fase9.interactable=true ;
        fase10.interactable=true ; fase11.interactable=true ;fase12.interactable=true ;fase13.interactable=true ;fase14.interactable=true;fase15.interactable=true;
        fase16.interactable=true;fase17.interactable=true;fase18.interactable=true;fase19.interactable=true;fase20.interactable=true;
        fase21.interactable=true;}
        // This is the highest value handled: a saved 22 turns on all twenty-one buttons from fase2
        // to fase22.
        if(leveel==22){
        fase2.interactable=true ; fase3.interactable= true;
        fase4.interactable=true ;  fase5.interactable=true ;
        fase6.interactable=true ;  fase7.interactable=true ; fase8.interactable=true ; fase9.interactable=true ;
        fase10.interactable=true ; fase11.interactable=true ;fase12.interactable=true ;fase13.interactable=true ;fase14.interactable=true;fase15.interactable=true;
        fase16.interactable=true;fase17.interactable=true;fase18.interactable=true;fase19.interactable=true;fase20.interactable=true;
        fase21.interactable=true;fase22.interactable=true;}
    }
}
