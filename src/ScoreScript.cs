/*
 * Tallies a player's score from several categories and shows each on UI Text fields. The
 * terraforming rate is read from PlayerPrefs every frame. The other categories change only through
 * the public Add/Remove methods, which move a private counter by a fixed step and refresh that
 * category's text at once. Update sums all seven counters into the final score text, so any change
 * reaches the total on the next frame. SwitchCanvas hides this score view and shows the board
 * view.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScoreScript : MonoBehaviour
{
    public GameObject BoardCanvas;
    public GameObject ScoreCanvas;

    public Text terraformingRateValue;
    public Text milestonesBonusValue;
    public Text awardsBonus1stValue;
    public Text awardsBonus2ndValue;
    public Text greeneriesOwnedValue;
    public Text greeneriesAdjacentValue;
    public Text cardsPointsValue;
    [SerializeField] private Text m_finalScoreValue;


    private int m_terraformingRate;
    private int m_milestonesBonus;
    private int m_awardsBonus1st;
    private int m_awardsBonus2nd;
    private int m_greeneriesOwned;
    private int m_greeneriesAdjacent;
    private int m_cardsPoints;
    private int m_score;

    void Update()
    {
        // Get terraforming rate from PlayerPrefs and update UI text
        m_terraformingRate = PlayerPrefs.GetInt("Current Terraforming Rate", 0);
        terraformingRateValue.text = m_terraformingRate.ToString();

        // For example, a rate of 20, one milestone (5) and one second-place award (2) give 27.
        m_score = m_terraformingRate + m_milestonesBonus +
            m_awardsBonus1st + m_awardsBonus2nd +
            m_greeneriesOwned + m_greeneriesAdjacent +
            m_cardsPoints;

        m_finalScoreValue.text = m_score.ToString();
    }

    public void AddMilestonesBonus()
    {
        // Each milestone is worth 5; the matching remove subtracts the same step.
        m_milestonesBonus += 5;
        milestonesBonusValue.text = m_milestonesBonus.ToString();
    }

    public void RemoveMilestonesBonus()
    {
        m_milestonesBonus -= 5;
        // Clamp works as a floor here: a negative result such as 0 - 5 = -5 becomes 0, while any
        // value of 0 or more passes through because the upper bound is the value itself.
        m_milestonesBonus = Mathf.Clamp(m_milestonesBonus, 0, m_milestonesBonus);
        milestonesBonusValue.text = m_milestonesBonus.ToString();
    }

    public void AddAwardsBonus1st()
    {
        m_awardsBonus1st += 5;
        awardsBonus1stValue.text = m_awardsBonus1st.ToString();
    }

    public void RemoveAwardsBonus1st()
    {
        m_awardsBonus1st -= 5;
        m_awardsBonus1st = Mathf.Clamp(m_awardsBonus1st, 0, m_awardsBonus1st);
        awardsBonus1stValue.text = m_awardsBonus1st.ToString();
    }

    public void AddAwardsBonus2nd()
    {
        // Second-place awards move in steps of 2, against 5 for first place.
        m_awardsBonus2nd += 2;
        awardsBonus2ndValue.text = m_awardsBonus2nd.ToString();
    }

    public void RemoveAwardsBonus2nd()
    {
        m_awardsBonus2nd -= 2;
        m_awardsBonus2nd = Mathf.Clamp(m_awardsBonus2nd, 0, m_awardsBonus2nd);
        awardsBonus2ndValue.text = m_awardsBonus2nd.ToString();
    }

    public void AddGreeneriesOwned()
    {
        // Greeneries and card points move by 1 per call.
        m_greeneriesOwned++;
        greeneriesOwnedValue.text = m_greeneriesOwned.ToString();
    }

    public void RemoveGreeneriesOwned()
    {
        m_greeneriesOwned--;
        m_greeneriesOwned = Mathf.Clamp(m_greeneriesOwned, 0, m_greeneriesOwned);
        greeneriesOwnedValue.text = m_greeneriesOwned.ToString();
    }

    public void AddGreeneriesAdjacent()
    {
        m_greeneriesAdjacent++;
        greeneriesAdjacentValue.text = m_greeneriesAdjacent.ToString();
    }

    public void RemoveGreeneriesAdjacent()
    {
        m_greeneriesAdjacent--;
        m_greeneriesAdjacent = Mathf.Clamp(m_greeneriesAdjacent, 0, m_greeneriesAdjacent);
        greeneriesAdjacentValue.text = m_greeneriesAdjacent.ToString();
    }

    public void AddCardsPoints()
    {
        m_cardsPoints++;
        cardsPointsValue.text = m_cardsPoints.ToString();
    }

    public void RemoveCardsPoints()
    {
        m_cardsPoints--;
        m_cardsPoints = Mathf.Clamp(m_cardsPoints, 0, m_cardsPoints);
        cardsPointsValue.text = m_cardsPoints.ToString();
    }

    public void SwitchCanvas()
    {
        // Only swaps which canvas is active; no counters are reset.
        BoardCanvas.SetActive(true);
        ScoreCanvas.SetActive(false);
    }
}
