using UnityEngine;
using System;
using UnityEngine.UI;

public static class Utils
{
	//Set the alpha of the image's color to p_transparency.
	//Nothing is done if the image is null.
	public static void SetTransparency(this Image p_image, float p_transparency)
	{
		// A null image is ignored and no exception is thrown.
		if(p_image !=null)
		{
			Color color = p_image.color;
			color.a = p_transparency;
			p_image.color = color;
		}
	}

	//Shuffle the array in place.
	//T is a generic datatype.
	public static void ShuffleArray<T>(T[] arr)
    {
		// Fisher-Yates shuffle. Arrays of length 0 or 1 are left as they are, and each order has
		// the same chance of coming up.
		for(int i = arr.Length - 1; i > 0; i--)
		{
			//Get some random index from 0 to i(inclusive).
			int randomIndex = UnityEngine.Random.Range(0, i + 1);
			//Swap arr[i] and arr[randomIndex].
			T temp = arr[i];
			arr[i] = arr[randomIndex];
			//Return the original value that is temporarily stored.
			arr[randomIndex] = temp;
		}
	}
}
