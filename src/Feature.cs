/// <summary>
/// Systems container whose constructors ignore the given name and add nothing.
/// </summary>
public class Feature : Entitas.Systems
{
	public Feature(string name)
	{
	}

	public Feature()
	{
	}
}
