/*
 * One target that a session looks for leads on.
 */
namespace Obsalin
{
	public class LeadTarget
	{
	}//Class
}//Namespace
