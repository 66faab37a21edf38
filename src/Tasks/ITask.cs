/*
 * Contract for a unit of work started by a single parameterless Execute call.
 */
namespace JallaTro.Tasks
{
	public interface ITask
	{
		void Execute();
	}
}
