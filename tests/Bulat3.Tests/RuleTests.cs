/*
 * Checks, without opening a window, how single reading records are parsed and how batch folders
 * are loaded. Each case builds a Reading or a Batch with the main form's date format, then asserts
 * the exception it raises or the fields and image path it yields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Xunit;

namespace Zenderen.Bulat3.Tests
{
	/// <summary>
	/// The rules that opening a document rests on: a reading's record and a batch's folder.
	/// </summary>
	public class RuleTests
	{
		/// <summary>
		/// The format is read from the form by reflection so records are parsed exactly as the
		/// program parses them. If the field is renamed, GetField returns null and every test in
		/// the class fails before it runs.
		/// </summary>
		static readonly string dateFormat = (string)typeof(FormMain).GetField("dateFormat", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);

		/// <summary>
		/// Each record differs from a valid one in a single token: no time, a thickness that is not
		/// a number, unit cm, velocity unit km/h, mode CScan, or an ISO date.
		/// </summary>
		[Theory]
		[InlineData("1 5.2 mm P 1 5920 m/s PE Digit 01.02.2026", typeof(ArgumentOutOfRangeException))]
		[InlineData("1 x mm P 1 5920 m/s PE Digit 01.02.2026 10:11:12", typeof(FormatException))]
		[InlineData("1 5.2 cm P 1 5920 m/s PE Digit 01.02.2026 10:11:12", typeof(InvalidOperationException))]
		[InlineData("1 5.2 mm P 1 5920 km/h PE Digit 01.02.2026 10:11:12", typeof(KeyNotFoundException))]
		[InlineData("1 5.2 mm P 1 5920 m/s PE CScan 01.02.2026 10:11:12", typeof(ArgumentException))]
		[InlineData("1 5.2 mm P 1 5920 m/s PE Digit 2026-02-01 10:11:12", typeof(FormatException))]
		public void MalformedRecordIsRefused(string line, Type error)
		{
			Assert.IsType(error, Record.Exception(() => new Reading(line, dateFormat)));
		}

		[Fact]
		public void BScanStartsUnselectedAndTakesItsFiguresOnlyWhenAllThreeAreThere()
		{
			Reading partial = new Reading("3 0.19 in P 1 0.233 \"/us IE BScan 01.02.2026 10:12:00 0.18 0.20", dateFormat);
			Assert.False(partial.isSelected);
			Assert.Null(partial.mode.optional);
			Assert.Equal("0.233 " + strings.UnitsIN_US, partial.velocity);
			Assert.True(new Reading("1 5.2 mm P 1 5920 m/s PE AScan 01.02.2026 10:11:12", dateFormat).isSelected);
		}

		[Fact]
		public void BatchNeedsAnFNumberFolderWithItsMeasFile()
		{
			string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
			DirectoryInfo other = Directory.CreateDirectory(Path.Combine(root, "Data"));
			// The batch folder's number is 0005 but it holds only Meas0001, and the test expects
			// this folder to be refused.
			DirectoryInfo batch = Directory.CreateDirectory(Path.Combine(root, "F0005"));
			File.WriteAllText(Path.Combine(batch.FullName, "Meas0001.txt"), "");
			Assert.Throws<InvalidOperationException>(() => new Batch(other, dateFormat));
			Assert.Throws<InvalidOperationException>(() => new Batch(batch, dateFormat));

			File.WriteAllText(Path.Combine(batch.FullName, "Meas0005.txt"), "1 5.2 mm P 1 5920 m/s PE Digit 01.02.2026 10:11:12\n1 5.2\n");
			FormatException damaged = Assert.Throws<FormatException>(() => new Batch(batch, dateFormat));
			Assert.Equal(string.Format(strings.MessageDataFileDamaged, "F0005"), damaged.Message);
			File.WriteAllText(Path.Combine(batch.FullName, "Meas0005.txt"), "7 5.2 mm P 1 5920 m/s PE Digit 01.02.2026 10:11:12\n");
			// The folder's digits 0005 followed by reading number 7 give the name 00057.png.
			Assert.Equal(Path.Combine(batch.FullName, "00057.png"), new Batch(batch, dateFormat).GetImagePath("7"));
		}
	}
}
