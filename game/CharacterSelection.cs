/*
 * Records the chosen character and loads the food selection screen. ClickForNextNode stores
 * selectedCharacter in the shared currentCharacter object. It then copies that character's three
 * food strings from their GlobalVariables references into nodeName1–3. Last, it loads the
 * "FoodSelection" scene, but only when the name matched one of the four cases.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class CharacterSelection : MonoBehaviour
{
    /// <summary>
    /// Must be exactly "derek", "auntB", "marcus" or "granny". The match is case-sensitive, so
    /// "Derek", an empty string or null all fall to the default branch.
    /// </summary>
    public string selectedCharacter;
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

    public void ClickForNextNode()
    {
        // This is written before the switch, so an invalid name is still stored in
        // currentCharacter even though the method then returns early.
        currentCharacter.currentCharacter = selectedCharacter;

        switch (selectedCharacter) 
        {
            // Each case reads the field named like its reference, for example
            // derekFood1.derekFood1, so the three references may point to one GlobalVariables
            // object or to three.
            case "derek":
                nodeName1 = derekFood1.derekFood1;
                nodeName2 = derekFood2.derekFood2;
                nodeName3 = derekFood3.derekFood3;
                break;

            case "auntB":
                nodeName1 = auntBFood1.auntBFood1;
                nodeName2 = auntBFood2.auntBFood2;
                nodeName3 = auntBFood3.auntBFood3;
                break;
            
            case "marcus":
                nodeName1 = marcusFood1.marcusFood1;
                nodeName2 = marcusFood2.marcusFood2;
                nodeName3 = marcusFood3.marcusFood3;
                break;
            
            case "granny":
                nodeName1 = grannyFood1.grannyFood1;
                nodeName2 = grannyFood2.grannyFood2;
                nodeName3 = grannyFood3.grannyFood3;
                break;

            // Returning here skips the scene load, so the player stays on this screen when the
            // name is unknown.
            default:
                Debug.Log("invalid character");
                return;
        }

        SceneManager.LoadScene("FoodSelection");
    }
}
