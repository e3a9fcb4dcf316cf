using System.Configuration;
using Mono.Data.Sqlite;

namespace ATSIICore.Profiling
{
	/// <summary>
	/// Makes the data source of the stored profile charts over the database named in App.config.
	/// </summary>
	public class ProfilingTargetDataSourceFactory
	{
		public ProfilingTargetDataSourceFactory()
		{
		}

		/// <summary>
		/// The connection named "ProfileTargets" in App.config; Mono.Data.Sqlite resolves
		/// |DataDirectory| to the program's folder.
		/// </summary>
		protected virtual SqliteConnection GetConnection()
		{
			return new SqliteConnection(ConfigurationManager.ConnectionStrings["ProfileTargets"].ConnectionString);
		}

		public virtual DBTemplateProfilingTargetDataSource GetDBTemplateTargetDataSource()
		{
			return new DBTemplateProfilingTargetDataSource(GetConnection());
		}
	}
}
