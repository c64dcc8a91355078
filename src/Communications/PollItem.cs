/*
 * Carries one request and reply: an output stream to send, an input stream for the reply, and a
 * completion state that the processing code sets.
 */
using System.IO;

namespace GarbeLor.Communications
{
	public class PollItem
	{
		public enum Completion
		{
			PollWaiting,
			RspWaiting,
			RspActive,
			RspNone,
			RspChecksumError
		};

		/// <summary>
		/// The field starts at PollWaiting, the first enum value, until SetState changes it.
		/// </summary>
		private Completion completionState;
		public Completion CompletionState { get{ return completionState; } }

		public void SetState(Completion newState)
		{
			completionState = newState;
		} 
		
		private MemoryStream output;
		public MemoryStream Output { get{ return output; } }

		private MemoryStream input;
		public MemoryStream Input { get{ return input; } }

		public PollItem()
		{
			output = new MemoryStream();
			input = new MemoryStream();
		}


		public PollItem(MemoryStream pOutput)
		{
			// Keeps a reference to the caller's stream, so the caller's later writes show up here.
			this.output = pOutput;
			this.input = new MemoryStream();
		}

		public PollItem(MemoryStream pOutput, MemoryStream pInput)
		{
			this.output = pOutput;
			this.input = pInput;
		}
	}
}
