using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.Serialization.Formatters.Soap;
using System.Text;
using Mono.Data.Sqlite;

namespace ATSIICore.Profiling
{
	/// <summary>
	/// The stored profile charts: one row per chart holding its ID, its name and the item as
	/// SoapFormatter XML. The transaction parameters may be null.
	/// </summary>
	public class DBTemplateProfilingTargetDataSource
	{
		private readonly SqliteConnection m_connection;

		/// <summary>
		/// Opens the connection and makes the table where it is missing.
		/// </summary>
		public DBTemplateProfilingTargetDataSource(SqliteConnection connection)
		{
			m_connection = connection;
			if (m_connection.State != ConnectionState.Open)
			{
				m_connection.Open();
			}
			Execute(null, "CREATE TABLE IF NOT EXISTS ProfileTarget (ID INTEGER PRIMARY KEY AUTOINCREMENT, Name TEXT NOT NULL, Item TEXT NOT NULL)");
		}

		/// <summary>
		/// Every stored chart, ordered by name.
		/// </summary>
		public virtual ProfilingTargetItem[] GetTargetList()
		{
			return Read(null, "SELECT ID, Name, Item FROM ProfileTarget ORDER BY Name").ToArray();
		}

		/// <summary>
		/// The chart of that name, or null where none is stored.
		/// </summary>
		public virtual ProfilingTargetItem GetProfilingTargetByName(SqliteTransaction trans, string name)
		{
			List<ProfilingTargetItem> items = Read(trans, "SELECT ID, Name, Item FROM ProfileTarget WHERE Name = @p0", name);
			return items.Count == 0 ? null : items[0];
		}

		/// <summary>
		/// Stores the item under its name and returns the new ID.
		/// </summary>
		public virtual int AddProfilingTargetItem(SqliteTransaction trans, ProfilingTargetItem item)
		{
			using (MemoryStream stream = new MemoryStream())
			{
				new SoapFormatter().Serialize(stream, item);
				Execute(trans, "INSERT INTO ProfileTarget (Name, Item) VALUES (@p0, @p1)", item.Name, Encoding.UTF8.GetString(stream.ToArray()));
			}
			using (SqliteCommand command = Command(trans, "SELECT last_insert_rowid()"))
			{
				return (int)(long)command.ExecuteScalar();
			}
		}

		public virtual void RemoveProfilingTarget(SqliteTransaction trans, string name)
		{
			Execute(trans, "DELETE FROM ProfileTarget WHERE Name = @p0", name);
		}

		/// <summary>
		/// True while a chart of that name is stored.
		/// </summary>
		public virtual bool CanRemoveProfilingTarget(SqliteTransaction trans, string name)
		{
			using (SqliteCommand command = Command(trans, "SELECT COUNT(*) FROM ProfileTarget WHERE Name = @p0", name))
			{
				return (long)command.ExecuteScalar() > 0;
			}
		}

		public virtual void RenameProfilingTarget(SqliteTransaction trans, string currentName, string newName)
		{
			Execute(trans, "UPDATE ProfileTarget SET Name = @p1 WHERE Name = @p0", currentName, newName);
		}

		/// <summary>
		/// Gives the chart re-added under newId its old ID back.
		/// </summary>
		public virtual void SyncProfilingTargetItem(SqliteTransaction trans, int oldId, int newId)
		{
			Execute(trans, "UPDATE ProfileTarget SET ID = @p0 WHERE ID = @p1", oldId, newId);
		}

		private SqliteCommand Command(SqliteTransaction trans, string sql, params object[] values)
		{
			SqliteCommand command = new SqliteCommand(sql, m_connection, trans);
			for (int i = 0; i < values.Length; i++)
			{
				command.Parameters.AddWithValue("@p" + i, values[i]);
			}
			return command;
		}

		private void Execute(SqliteTransaction trans, string sql, params object[] values)
		{
			using (SqliteCommand command = Command(trans, sql, values))
			{
				command.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// The items of the rows read, with ID and Name taken from the row's columns.
		/// </summary>
		private List<ProfilingTargetItem> Read(SqliteTransaction trans, string sql, params object[] values)
		{
			List<ProfilingTargetItem> items = new List<ProfilingTargetItem>();
			using (SqliteCommand command = Command(trans, sql, values))
			using (SqliteDataReader reader = command.ExecuteReader())
			{
				while (reader.Read())
				{
					using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(reader.GetString(2))))
					{
						ProfilingTargetItem item = (ProfilingTargetItem)new SoapFormatter().Deserialize(stream);
						item.ID = (int)reader.GetInt64(0);
						item.Name = reader.GetString(1);
						items.Add(item);
					}
				}
			}
			return items;
		}
	}
}
