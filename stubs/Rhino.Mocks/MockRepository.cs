// Stands in for the Rhino.Mocks mocking library: a small strict record-and-replay mock repository
// built on Castle DynamicProxy.
using System;
using System.Collections.Generic;
using Castle.DynamicProxy;

namespace Rhino.Mocks
{
	/// <summary>
	/// Makes strict mocks of classes. Calls made on them before ReplayAll are the expected calls;
	/// after it, each expected call is answered once with its recorded value and any other call throws.
	/// </summary>
	public class MockRepository
	{
		private static readonly ProxyGenerator s_generator = new ProxyGenerator();

		/// <summary>
		/// The call recorded last, whose return value Expect.Call(...).Return sets.
		/// </summary>
		internal static ExpectedCall LastCall;

		private readonly List<ExpectedCall> m_expectedCalls = new List<ExpectedCall>();
		private bool m_bReplaying;

		public MockRepository()
		{
		}

		public T CreateMock<T>() where T : class
		{
			return (T)s_generator.CreateClassProxy(typeof(T), new MockInterceptor(this));
		}

		public void ReplayAll()
		{
			m_bReplaying = true;
		}

		private class MockInterceptor : IInterceptor
		{
			private readonly MockRepository m_repository;

			public MockInterceptor(MockRepository repository)
			{
				m_repository = repository;
			}

			public void Intercept(IInvocation invocation)
			{
				if (invocation.Method.DeclaringType == typeof(object))
				{
					invocation.Proceed();
					return;
				}
				ExpectedCall call = new ExpectedCall(invocation.Proxy, invocation.Method, invocation.Arguments);
				if (!m_repository.m_bReplaying)
				{
					m_repository.m_expectedCalls.Add(call);
					LastCall = call;
					invocation.ReturnValue = call.ReturnValue;
					return;
				}
				ExpectedCall expected = m_repository.m_expectedCalls.Find(call.Matches);
				if (expected == null)
				{
					throw new ExpectationViolationException("Unexpected call: " + invocation.Method.DeclaringType.Name + "." + invocation.Method.Name
						+ "(" + string.Join(", ", invocation.Arguments) + ")");
				}
				m_repository.m_expectedCalls.Remove(expected);
				invocation.ReturnValue = expected.ReturnValue;
			}
		}
	}

	/// <summary>
	/// One recorded call: the mock, the method, its arguments and the value it returns.
	/// </summary>
	internal class ExpectedCall
	{
		private readonly object m_mock;
		private readonly System.Reflection.MethodInfo m_method;
		private readonly object[] m_arguments;
		public object ReturnValue;

		public ExpectedCall(object mock, System.Reflection.MethodInfo method, object[] arguments)
		{
			m_mock = mock;
			m_method = method;
			m_arguments = arguments;
			Type returnType = method.ReturnType;
			ReturnValue = returnType.IsValueType && returnType != typeof(void) ? Activator.CreateInstance(returnType) : null;
		}

		public bool Matches(ExpectedCall other)
		{
			if (!ReferenceEquals(m_mock, other.m_mock) || m_method != other.m_method || m_arguments.Length != other.m_arguments.Length)
			{
				return false;
			}
			for (int i = 0; i < m_arguments.Length; i++)
			{
				if (!Equals(m_arguments[i], other.m_arguments[i]))
				{
					return false;
				}
			}
			return true;
		}
	}

	/// <summary>
	/// Thrown when a mock in replay receives a call that was not recorded.
	/// </summary>
	public class ExpectationViolationException : Exception
	{
		public ExpectationViolationException(string message)
			: base(message)
		{
		}
	}
}
