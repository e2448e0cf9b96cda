#pragma warning disable 1591

internal sealed class ThisAssembly {
	internal const string ApplicationFrameworkName = "Ralsatra.ApplicationFramework";
	internal const string ProductVersion = "1.1.1.0";
	/// <summary>
	/// Each build number text further down matches the last part of its build version.
	/// </summary>
	internal const string BuildVersion354 = "1.1.1.354";
	internal const string BuildVersion605 = "1.1.1.605";
	internal const string PublisherLocation = "RALSATRA GmbH, Exampletown, Germany";
	internal const string ProductTitle = "RALSATRA Application Framework for RGAM 2.0";
	internal const string CopyrightNotice = "Copyright © 2012 RALSATRA GmbH, Exampletown, Germany";
	/// <summary>
	/// Being const, these blank values can be passed as attribute arguments.
	/// </summary>
	internal const string EmptyTrademark = "";
	internal const string EmptyDescription = "";
	internal const string EmptyCulture = "";
	internal const string EmptyComments = "";
	internal const string BuildTimestampText = "Tue Nov 15 14:53:37 CET 2011";
	internal const string BuildNumberText354 = "354";
	internal const string BuildDateText = "2011/11/15 14:08:11";
	internal const string BuildNumberText605 = "605";
}
#pragma warning restore 1591
