/// <summary>
/// Enum of five names; this file does not use them.
/// </summary>
public enum XMLFileNames
{
	applinks,
	about,
	products,
	more,
	rate,
}
