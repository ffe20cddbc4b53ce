/*
 * Maps the chosen food to its character's three food strings and then opens the visual novel.
 * ClickForNextNode writes selectedFood into the currentCharacter field of its currentCharacter
 * reference. It then picks a character group by the food's prefix and copies that group's three
 * strings into nodeName1–3. The "Visual Novel" scene is loaded whether or not the food matched a
 * case.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class FoodSelection : MonoBehaviour
{
    [SerializeField] public GameObject DerekWedge1;
    [SerializeField] public GameObject DerekWedge2;
    [SerializeField] public GameObject DerekWedge3;
    [SerializeField] public GameObject AuntBWedge1;
    [SerializeField] public GameObject AuntBWedge2;
    [SerializeField] public GameObject AuntBWedge3;
    [SerializeField] public GameObject MarcusWedge1;
    [SerializeField] public GameObject MarcusWedge2;
    [SerializeField] public GameObject MarcusWedge3;
    [SerializeField] public GameObject GrannyWedge1;
    [SerializeField] public GameObject GrannyWedge2;
    [SerializeField] public GameObject GrannyWedge3;
    /// <summary>
    /// Twelve values are recognised, three per character: "pork1"–"pork3", "Noodles1"–"Noodles3",
    /// "warmbowl1"–"warmbowl3" and "Eggrolls1"–"Eggrolls3". Matching is case-sensitive.
    /// </summary>
    public string selectedFood;
    public GlobalVariables currentCharacter;
    public GlobalVariables derekFood1;
    public GlobalVariables derekFood2;
    public GlobalVariables derekFood3;
    public GlobalVariables auntBFood1;
    public GlobalVariables auntBFood2;
    public GlobalVariables auntBFood3;
    public GlobalVariables marcusFood1;
    public GlobalVariables marcusFood2;
    public GlobalVariables marcusFood3;
    public GlobalVariables grannyFood1;
    public GlobalVariables grannyFood2;
    public GlobalVariables grannyFood3;
    public string targetNodeName;
    public string nodeName1;
    public string nodeName2;
    public string nodeName3;

    public void ClickForNextNode(){
        // The food name goes into the field named currentCharacter, the same field the character
        // screen fills with a character name.
        currentCharacter.currentCharacter = selectedFood;
        // set new "selectedFood" variables for the next scenes
        switch (selectedFood){
            // The digit suffix does not change the result. "pork1", "pork2" and "pork3" all copy
            // the same three derek strings, so only the prefix chooses the group.
            case "pork1":
                nodeName1=derekFood1.derekFood1;
                nodeName2=derekFood2.derekFood2;
                nodeName3=derekFood3.derekFood3;
                break;
            case "pork2":
                nodeName1=derekFood1.derekFood1;
                nodeName2=derekFood2.derekFood2;
                nodeName3=derekFood3.derekFood3;
                break;
            case "pork3":
                nodeName1=derekFood1.derekFood1;
                nodeName2=derekFood2.derekFood2;
                nodeName3=derekFood3.derekFood3;
                break;
            // The Noodles values pick the auntB strings. "Noodles2" matches, but "noodles2" does
            // not, because of the capital N.
            case "Noodles1":
                nodeName1=auntBFood1.auntBFood1;
                nodeName2=auntBFood2.auntBFood2;
                nodeName3=auntBFood3.auntBFood3;
                break;
            case "Noodles2":
                nodeName1=auntBFood1.auntBFood1;
                nodeName2=auntBFood2.auntBFood2;
                nodeName3=auntBFood3.auntBFood3;
                break;
            case "Noodles3":
                nodeName1=auntBFood1.auntBFood1;
                nodeName2=auntBFood2.auntBFood2;
                nodeName3=auntBFood3.auntBFood3;
                break;
            // The warmbowl values are lower case and pick the marcus strings.
            case "warmbowl1":
                nodeName1=marcusFood1.marcusFood1;
                nodeName2=marcusFood2.marcusFood2;
                nodeName3=marcusFood3.marcusFood3;
                break;
            case "warmbowl2":
                nodeName1=marcusFood1.marcusFood1;
                nodeName2=marcusFood2.marcusFood2;
                nodeName3=marcusFood3.marcusFood3;
                break;
            case "warmbowl3":
                nodeName1=marcusFood1.marcusFood1;
                nodeName2=marcusFood2.marcusFood2;
                nodeName3=marcusFood3.marcusFood3;
                break;
            // The Eggrolls values pick the granny strings.
            case "Eggrolls1":
                nodeName1=grannyFood1.grannyFood1;
                nodeName2=grannyFood2.grannyFood2;
                nodeName3=grannyFood3.grannyFood3;
                break;
            case "Eggrolls2":
                nodeName1=grannyFood1.grannyFood1;
                nodeName2=grannyFood2.grannyFood2;
                nodeName3=grannyFood3.grannyFood3;
                break;
            case "Eggrolls3":
                nodeName1=grannyFood1.grannyFood1;
                nodeName2=grannyFood2.grannyFood2;
                nodeName3=grannyFood3.grannyFood3;
                break;
        }
        // There is no default case. An unmatched or null food leaves nodeName1–3 holding their
        // earlier values, and this scene still loads, unlike the early return on the character
        // screen.
        SceneManager.LoadScene("Visual Novel");
    }
}
