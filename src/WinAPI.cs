namespace JallaTro
{
	/// <summary>
	/// Empty sealed class with only a public parameterless constructor.
	/// </summary>
	public sealed class WINAPI
	{
		public WINAPI()
		{
		}
	}
}
