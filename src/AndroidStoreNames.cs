/*
 * Enum naming three Android stores; the file holds no logic.
 */
using UnityEngine;

public enum AndroidStoreNames
{
	GOOGLE_PLAY,
	AMAZON,
	SAMSUNG,
}
