/*
 * Names three HTTP request methods for use within this assembly.
 */
namespace JallaTro
{
	internal enum HttpVerb
	{
		GET,
		POST,
		DELETE
	}
}
