/*
 * One lead that a session collected.
 */
namespace Obsalin
{
	public class Lead
	{
	}//Class
}//Namespace
