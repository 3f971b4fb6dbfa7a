using System;
using System.Runtime.InteropServices;
using DATAWINDLib;
using Xunit;

public class DataWindTests
{
	[DllImport("ole32")]
	static extern IntPtr DataWindCalls();

	static string LastCall()
	{
		string[] lines = Marshal.PtrToStringAnsi(DataWindCalls()).TrimEnd('\n').Split('\n');
		return lines[lines.Length - 1];
	}

	[Fact]
	public void SetShowModeHandsTheModeOnUnchecked()
	{
		new DataWind().SetShowMode(-1);
		Assert.Equal("SetShowMode -1", LastCall());
	}

	[Fact]
	public void EditParaPointReachesTheControl()
	{
		new DataWindClass().EditParaPoint();
		Assert.Equal("EditParaPoint", LastCall());
	}

	[Fact]
	public void AboutBoxReachesTheControl()
	{
		new DataWind().AboutBox();
		Assert.Equal("AboutBox", LastCall());
	}
}
