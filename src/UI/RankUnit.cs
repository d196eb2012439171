/*
 * One leaderboard row: reset hides it, and setRank shows it and fills its name and score texts.
 */
namespace game.UI
{
	using UnityEngine;
	using UnityEngine.UI;
	using game.Notification;

    public class RankUnit : MonoBehaviour
	{
		public Text m_nameText;

		public Text m_scoreText;

		public void reset()
		{
			if (gameObject.activeInHierarchy)
			{
				gameObject.SetActive (false);
			}
		}

		public void setRank(string name,string score)
		{
			if (!gameObject.activeInHierarchy)
			{
				gameObject.SetActive (true);
			}
			m_nameText.text = name;
			m_scoreText.text = score;
		}
	}
}
