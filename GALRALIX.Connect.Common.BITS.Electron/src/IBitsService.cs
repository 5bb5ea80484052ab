/*
 * Declares an asynchronous BITS job service whose members all take one object and return
 * Task<object>, leaving callers and implementers to agree on actual types.
 */
using System.Threading.Tasks;

namespace GALRALIX.Connect.Common.BITS.Electron
{
	public interface IBitsService
	{
		/// <summary>
		/// The directory path arrives typed as object, so implementations must convert it
		/// themselves.
		/// </summary>
		Task<object> InitializeBits(object downloadDirectoryPath);
		Task<object> Invoke(object input);
		Task<object> StartJob(object input);
		Task<object> CancelJob(object fileNameObj);
		Task<object> SuspendJob(object fileNameObj);
		Task<object> ContinueJob(object fileNameObj);
		Task<object> CompleteJob(object fileNameObj);
		Task<object> CompleteAndResumeJobs(object dummyObj);
		Task<object> GetAllExistingBitsJobIds(object dummyObj);
		Task<object> GetJobStatus(object fileNameObj);
	}
}
