using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class citytitle : MonoBehaviour
{
	public GUIText city;

	public citytitle()
	{
	}

	/// <summary>
	/// Each branch writes a name only when RuntimeServices.EqualityOperator reports the chosen
	/// select_city.city equal to that integer. If no branch matches, the text is left as it was.
	/// </summary>
	public virtual void Update()
	{
		if (RuntimeServices.EqualityOperator(select_city.city, 0))
		{
			city.guiText.text = "Chennai";
		}
		else if (RuntimeServices.EqualityOperator(select_city.city, 1))
		{
			city.guiText.text = "Delhi";
		}
		else if (RuntimeServices.EqualityOperator(select_city.city, 2))
		{
			city.guiText.text = "Hyderabad";
		}
		else if (RuntimeServices.EqualityOperator(select_city.city, 3))
		{
			city.guiText.text = "KOLKATA";
		}
		else if (RuntimeServices.EqualityOperator(select_city.city, 4))
		{
			city.guiText.text = "Mumbai";
		}
		else if (RuntimeServices.EqualityOperator(select_city.city, 5))
		{
			city.guiText.text = "Pune";
		}
		else if (RuntimeServices.EqualityOperator(select_city.city, 6))
		{
			city.guiText.text = "Punjab";
		}
		else if (RuntimeServices.EqualityOperator(select_city.city, 7))
		{
			city.guiText.text = "Rajasthan";
		}
	}

	public virtual void Main()
	{
	}
}
