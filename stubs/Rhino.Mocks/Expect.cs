// Stands in for the Rhino.Mocks mocking library: setting the value a recorded call returns.
using System;

namespace Rhino.Mocks
{
	/// <summary>
	/// Expect.Call(mock.Member).Return(value): the call made on the mock while recording is the
	/// expectation; Return gives the value it answers with in replay.
	/// </summary>
	public static class Expect
	{
		public static MethodOptions<T> Call<T>(T ignored)
		{
			if (MockRepository.LastCall == null)
			{
				throw new InvalidOperationException("No call on a mock was recorded before Expect.Call.");
			}
			MethodOptions<T> options = new MethodOptions<T>(MockRepository.LastCall);
			MockRepository.LastCall = null;
			return options;
		}
	}

	/// <summary>
	/// The options of one recorded call.
	/// </summary>
	public class MethodOptions<T>
	{
		private readonly ExpectedCall m_call;

		internal MethodOptions(ExpectedCall call)
		{
			m_call = call;
		}

		public MethodOptions<T> Return(T value)
		{
			m_call.ReturnValue = value;
			return this;
		}
	}
}
