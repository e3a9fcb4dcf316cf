using System;

namespace ATSIICore.Inks
{
	/// <summary>
	/// The press's ink wells and the ink each holds; wells count from 1, an empty well holds null.
	/// </summary>
	public class InkWellsInterface
	{
		private Ink[] m_inks = new Ink[0];

		/// <summary>
		/// The number of wells; a change keeps the inks of the wells that remain.
		/// </summary>
		public int Count
		{
			get { return m_inks.Length; }
			set { Array.Resize(ref m_inks, value); }
		}

		public Ink this[int well]
		{
			get { return m_inks[well - 1]; }
			set { m_inks[well - 1] = value; }
		}
	}
}
