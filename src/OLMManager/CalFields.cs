namespace OLMManager
{
	public class CalFields
	{
		public string m_StrStart;

		public string m_StrEnd;

		public string m_StrText;

		/// <summary>
		/// Starts all three fields as empty strings, so a new instance holds no nulls.
		/// </summary>
		public CalFields()
		{
			this.m_StrStart = string.Empty;
			this.m_StrEnd = string.Empty;
			this.m_StrText = string.Empty;
		}
	}
}
