using DATAWINDLib;

class Program
{
	static void Main(string[] args)
	{
		DataWind control = new DataWind();
		foreach (string mode in args)
		{
			control.SetShowMode(int.Parse(mode));
		}
		control.EditParaPoint();
		control.AboutBox();
	}
}
