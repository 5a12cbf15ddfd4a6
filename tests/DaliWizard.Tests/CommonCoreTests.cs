/*
 * Unit tests of the Common core, run in the "Message centers" collection with parallel runs turned
 * off. TestItem and TestContainer are minimal model elements. The item registers a ValidByte and a
 * ValidString in dataItems, and the container builds TestItems from their xml name. The tests
 * cover how a change waits in the queue until ChangeMessageCenter.Action delivers it, and how a
 * container forwards child messages through a filter. They also cover the settings file's fallback
 * to its backup, the Valid* states and ranges, and how descriptor lists keep names and order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Common;
using Xunit;

namespace DaliWizard.Tests
{
	/// <summary>
	/// ChangeMessageCenter and BroadcastMessageCenter are static: their tests run alone, so no
	/// other test delivers their messages meanwhile.
	/// </summary>
	[CollectionDefinition("Message centers", DisableParallelization = true)]
	public class MessageCentersCollection
	{
	}

	/// <summary>
	/// Common core: change messages, broadcasts, the settings file, Valid* values and
	/// data item lists.
	/// </summary>
	[Collection("Message centers")]
	public class CommonCoreTests
	{
		/// <summary>
		/// A small element as the model classes build them: values registered in dataItems.
		/// </summary>
		private class TestItem : ElementDataItems
		{
			public ValidByte level;
			public ValidString comment;

			public TestItem()
			{
				xmlName = "TestItem";
				name = "TestItem";
				// Each value gets this item as its owner. The tests below address the values as
				// "level" and "comment" through the item and its container, which relies on both
				// being in dataItems.
				level = new ValidByte(new DataItemDiscriptor("level"), this);
				dataItems.Add(level);
				comment = new ValidString(new DataItemDiscriptor("comment"), this);
				dataItems.Add(comment);
			}
		}

		private class TestContainer : Element
		{
			public TestContainer()
			{
				xmlName = "TestContainer";
				name = "TestContainer";
				isOnlyContainer = true;
			}

			/// <summary>
			/// For the xml name TestItem, builds a TestItem, adds it as a child and returns it. Any
			/// other name gives null, and the two flags are not used.
			/// </summary>
			public override Element GetContainerElement(string parXmlName, bool autoTitel, bool makeGuid)
			{
				if (parXmlName == "TestItem")
				{
					TestItem item = new TestItem();
					Add(item);
					return item;
				}
				return null;
			}
		}

		// --- job: an element change reaches a control through ChangeMessageCenter ---

		[Fact]
		public void ValueChangeReachesListenerOnlyThroughChangeMessageCenter()
		{
			// Delivers messages queued by earlier tests, so got only collects this test's change.
			ChangeMessageCenter.Action();
			TestItem item = new TestItem();
			List<ChangeMessage> got = new List<ChangeMessage>();
			using (Control control = new Control())
			{
				MessageListenerHelper helper = new MessageListenerHelper(control, m => got.Add(m), "test");
				helper.SingleConnect(item);

				// The value changes on another thread. Its message must stay queued until Action
				// runs here, which is why got is still empty after Join.
				Thread worker = new Thread(() => item.level.ValidWert = 42);
				worker.Start();
				worker.Join();

				Assert.Empty(got);
				ChangeMessageCenter.Action();

				Assert.Single(got);
				Assert.Equal(TypeMessage.ChangeValue, got[0].type);
				Assert.Equal("level", got[0].name);
				Assert.Same(item, got[0].element);
			}
		}

		[Fact]
		public void DisconnectAndReconnectDropMessagesOfTheOldElement()
		{
			ChangeMessageCenter.Action();
			TestItem first = new TestItem();
			TestItem second = new TestItem();
			List<ChangeMessage> got = new List<ChangeMessage>();
			MessageListenerHelper helper = new MessageListenerHelper(m => got.Add(m));
			helper.SingleConnect(first);
			// This change happens while first is connected. Reconnecting to second drops it, and
			// later changes of first are not delivered either, so Action leaves got empty.
			first.level.ValidWert = 1;
			helper.SingleConnect(second);
			first.level.ValidWert = 2;
			ChangeMessageCenter.Action();
			Assert.Empty(got);

			// A change of the connected element is dropped too when Disconnect comes before the
			// next Action.
			second.comment.ValidText = "x";
			helper.Disconnect();
			ChangeMessageCenter.Action();
			Assert.Empty(got);
		}

		[Fact]
		public void ContainerForwardsChildMessagesByFilter()
		{
			TestContainer container = new TestContainer();
			Element unit = new Element();
			StringContainer filter = new StringContainer();
			filter.Add("toString");
			// With the positive filter, only value changes named in filter (here toString) pass
			// from container to unit. The asserts show that add and remove messages still reach
			// the unit.
			unit.Add(container, TypeMessageFilter.OnlyChangeMessageFilterPositiv, filter);

			List<ChangeMessage> atContainer = new List<ChangeMessage>();
			List<ChangeMessage> atUnit = new List<ChangeMessage>();
			container.changeMessageListener.OnChangeMessage += m => atContainer.Add(m);
			unit.changeMessageListener.OnChangeMessage += m => atUnit.Add(m);

			TestItem item = new TestItem();
			container.Add(item);
			Assert.Equal(TypeMessage.AddElement, atContainer[0].type);
			Assert.Same(container, atContainer[0].source);
			Assert.Same(item, atContainer[0].element);
			Assert.Equal(TypeMessage.AddElement, atUnit[0].type);

			// The container gets the level change and toString after its add message, three in
			// all. The unit gets only toString as its second message.
			item.level.ValidWert = 5;
			item.SendChangeMessage("toString");
			Assert.Equal(3, atContainer.Count);
			Assert.Same(container, atContainer[1].source);
			// Only the named change passes the positive filter up to the unit.
			Assert.Equal(2, atUnit.Count);
			Assert.Equal("toString", atUnit[1].name);

			// User 0 of the item is its direct container. A search by xml name climbs further up
			// to the unit, a plain Element.
			Assert.Same(container, item.UserGetElement(0));
			Assert.Same(unit, item.UserGetElementByXmlName("Element"));

			container.Remove(item);
			Assert.Equal(TypeMessage.RemoveElement, atUnit[2].type);
			Assert.Equal(0, item.UserCount);
			Assert.Equal(0, container.Count);
		}

		[Fact]
		public void OnlyAddRemoveListenerIgnoresValueChanges()
		{
			ChangeMessageCenter.Action();
			TestContainer container = new TestContainer();
			List<ChangeMessage> got = new List<ChangeMessage>();
			// With OnlyAddRemove, the level change after the add is not delivered, so exactly one
			// message arrives.
			MessageListenerHelper helper = new MessageListenerHelper(null, m => got.Add(m), TypeMessageFilter.OnlyAddRemove, null, "search");
			helper.SingleConnect(container);
			TestItem item = new TestItem();
			container.Add(item);
			item.level.ValidWert = 3;
			ChangeMessageCenter.Action();
			Assert.Single(got);
			Assert.Equal(TypeMessage.AddElement, got[0].type);
		}

		// --- rule: the settings file falls back to its backup ---

		[Fact]
		public void BrokenSettingsFileFallsBackToBackupOrReportsNoFile()
		{
			// Uses a new temporary folder each run, so no earlier file can be read. The finally
			// block deletes it again.
			string folder = Path.Combine(Path.GetTempPath(), "settings_" + Guid.NewGuid().ToString("N"));
			string file = Path.Combine(folder, "settings.osrxml");
			try
			{
				XmlFileSyrovioRead missing = new XmlFileSyrovioRead(file, XmlMode.Backup, "SETTINGS_FILE_KEY_PLACEHOLDER");
				Assert.False(missing.Read());
				// Before any write, Read fails and the state has no MirolorXmlFile bit set.
				Assert.Equal(XmlFileSyrovioRead.ReadState.Nothing, missing.State & XmlFileSyrovioRead.ReadState.MirolorXmlFile);

				XmlFileSyrovioWrite writer = new XmlFileSyrovioWrite(file, XmlMode.Backup, "SETTINGS_FILE_KEY_PLACEHOLDER");
				writer.AddItem(new XmlFileItemWrite((w, info) => w.Xml.WriteAttributeString("Value", "1"), null, "Main", 1));
				// The file is written twice, then the main file is overwritten with broken XML.
				// The read below must still give Value 1 and set the Backup bit, so its content
				// comes from the backup.
				writer.Write();
				writer.Write();
				File.WriteAllText(file, "<broken");

				string value = null;
				XmlFileSyrovioRead reader = new XmlFileSyrovioRead(file, XmlMode.Backup, "SETTINGS_FILE_KEY_PLACEHOLDER");
				reader.AddItem(new XmlFileItemRead((r, info) => r.Xml.ReadAttrString("Value", ref value), null, "Main", 1));
				Assert.True(reader.Read());
				Assert.Equal("1", value);
				Assert.Equal(XmlFileSyrovioRead.ReadState.Backup, reader.State & XmlFileSyrovioRead.ReadState.Backup);
			}
			finally
			{
				if (Directory.Exists(folder))
				{
					Directory.Delete(folder, true);
				}
			}
		}

		// --- rules: Valid* states and ranges ---

		[Fact]
		public void ValidNumbersTellStateAndSendOnlyRealChanges()
		{
			TestItem item = new TestItem();
			ValidUInt16 value = new ValidUInt16(new DataItemDiscriptor("v"), item);
			int messages = 0;
			item.changeMessageListener.OnChangeMessage += m => messages++;

			// An unset value prints as empty. Setting 300 twice sends one message, because an
			// equal value is no change. In hex format 300 shows as 0x012C.
			Assert.Equal("", value.ToString());
			value.ValidWert = 300;
			value.ValidWert = 300;
			Assert.Equal(1, messages);
			Assert.Equal("300", value.ToString());
			Assert.Equal("0x012C", value.ToStringObject(new DataItemDiscriptor("v", "", TypeDataItemFormat.Hex)).text);

			// A timeout reply makes the value Invalid. It then prints as ?? and converts to 0 as a
			// double.
			value.ClearSetReplay(TypeReply.Timeout, 5);
			Assert.Equal(TypeValidState.Invalid, value.ValidState);
			Assert.Equal("??", value.ToString());
			Assert.Equal(0, value.ToDouble());

			ValidString text = new ValidString();
			Assert.False(text.Valid);
			// Assigning null still makes a ValidString valid, with empty Text.
			text.ValidText = null;
			Assert.True(text.Valid);
			Assert.Equal("", text.Text);
		}

		[Fact]
		public void SetDataItemChecksTextAgainstTheValueRange()
		{
			TestItem item = new TestItem();
			// 300 does not fit the byte range 0..255. The check fails with a message, and the set
			// leaves level invalid. Hex text 0x10 is accepted as 16, and an unknown name fails.
			string value = "300";
			string message = string.Empty;
			Assert.False(item.CheckDataItem("level", null, ref value, ref message));
			Assert.NotEqual(string.Empty, message);
			Assert.False(item.SetDataItem("level", null, ref value, ref message));
			Assert.False(item.level.Valid);

			value = "0x10";
			Assert.True(item.SetDataItem("level", null, ref value, ref message));
			Assert.Equal(16, item.level.Wert);

			value = "1";
			Assert.False(item.SetDataItem("unknown", null, ref value, ref message));
		}

		[Fact]
		public void CaptureValueRangeOfContainerMergesChildren()
		{
			TestContainer container = new TestContainer();
			TestItem a = new TestItem();
			TestItem b = new TestItem();
			container.Add(a);
			container.Add(b);
			a.level.ValidWert = 10;
			b.level.ValidWert = 20;

			// Merging 10 and 20 from the two children gives the Range state with min 10 and max
			// 20.
			ValueRange range = new ValueRange();
			container.CaptureValueRange("level", ref range);
			Assert.Equal(ValueRange.TypeValueRangeState.Range, range.State);
			Assert.Equal(10u, range.wertMin);
			Assert.Equal(20u, range.wertMax);

			DataItemDiscriptorList invalid = new DataItemDiscriptorList();
			invalid.AddItem("level");
			// SetInvalid reaches the children through the container and only touches the listed
			// level, not comment.
			container.SetInvalid(invalid, "changed");
			Assert.Equal(TypeValidState.Invalid, a.level.ValidState);
			Assert.True(a.comment.ValidState != TypeValidState.Invalid);
		}

		[Fact]
		public void ColourRangeOfFullRgbChannelsReadsAsMask()
		{
			// With all three RGB channels at 0xFF, the captured range reports the MASK mode
			// instead of RGB.
			ValidColour full = new ValidColour();
			full.SetColourMode(ValidColour.TypeColourMode.RGB);
			for (int i = 0; i < 3; i++)
				full.rgb[i].ValidWert = 0xFF;
			ValueRange_Colour range = new ValueRange_Colour();
			range.CaptureValidColour(full);
			Assert.Equal(ValidColour.TypeColourMode.MASK, range.Colour.ColourMode);
		}

		private class OnlyTestItems : ElementFilter
		{
			public override bool IsUsable(Element parElement)
			{
				// Accepts only elements whose xml name is TestItem and rejects null.
				return parElement != null && parElement.XmlName == "TestItem";
			}
		}

		private class ListedItem : TestItem
		{
			public override void FillDataItemDiscriptorList(DataItemDiscriptorList list, bool onlyDefault, int deep, int deepMax)
			{
				// Adds level when deep lies in 1..deepMax, and also comment unless onlyDefault is
				// set. Then the base adds whatever it adds.
				if (deep > 0 && deep <= deepMax)
				{
					list.AddItem(level.DataItem);
					if (!onlyDefault)
					{
						list.AddItem(comment.DataItem);
					}
				}
				base.FillDataItemDiscriptorList(list, onlyDefault, deep, deepMax);
			}
		}

		[Fact]
		public void ContainerPassesDataItemsToAllChildren()
		{
			TestContainer container = new TestContainer();
			ListedItem a = new ListedItem();
			ListedItem b = new ListedItem();
			container.Add(a);
			container.Add(b);

			string value = "7";
			string message = string.Empty;
			// Setting a name on the container sets it on every child, so both read 7.
			Assert.True(container.SetDataItem("level", null, ref value, ref message));
			Assert.Equal(7, a.level.Wert);
			Assert.Equal(7, b.level.Wert);

			// Descriptors of the level below, only of elements the filter accepts.
			DataItemDiscriptorList list = new DataItemDiscriptorList();
			// Both children add level at this depth, yet the list holds it once, since it keeps
			// each name only once.
			container.FillDataItemDiscriptorList(list, true, 2, 2, new OnlyTestItems());
			Assert.Equal(1, list.Count);
			Assert.Equal("level", list.GetDataItem(0).Name);
			DataItemDiscriptorList own = new DataItemDiscriptorList();
			// With depth 1 of 1 and all descriptors asked for, nothing is added at all.
			container.FillDataItemDiscriptorList(own, false, 1, 1, new OnlyTestItems());
			Assert.True(own.IsEmpty);

			DataItemDiscriptorList asked = new DataItemDiscriptorList();
			asked.AddItem("comment");
			// comment exists in the children. hardwareVersion exists in none, so adding it makes
			// the check fail, because every name must be found.
			Assert.True(container.ExistAllDataItemDiscriptors(asked));
			asked.AddItem("hardwareVersion");
			Assert.False(container.ExistAllDataItemDiscriptors(asked));
		}

		// --- rules: data item lists ---

		[Fact]
		public void DataItemDiscriptorListKeepsNamesOnceAndRestoresOrder()
		{
			DataItemDiscriptorList full = new DataItemDiscriptorList();
			// The second "level" is ignored: a name is kept once, with the first entry's width of
			// 100. A null item is skipped, and an unknown name or an index past the end gives
			// null.
			full.AddItem(new DataItemDiscriptor("port", "IDS_Port", TypeSortBy.Text, 75));
			full.AddItem(new DataItemDiscriptor("level", 100, TypeDataItemFormat.DaliProcent, true));
			full.AddItem(new DataItemDiscriptor("level", 50));
			full.AddItem((DataItemDiscriptor)null);
			Assert.Equal(2, full.Count);
			Assert.Equal(100, full.GetDataItemByName("level").Width);
			Assert.True(full.Contains("port"));
			Assert.Null(full.GetDataItemByName("x"));
			Assert.Null(full.GetDataItem(5));

			DataItemDiscriptorList selected = new DataItemDiscriptorList();
			selected.AddItem("level");
			selected.AddItem("unknownColumn");
			selected.AddItem("port");
			StringWriter text = new StringWriter();
			Common.XmlWriter writer = new Common.XmlWriter(text);
			writer.Xml.WriteStartElement("ReportSelected");
			// Writes the selected names as they are, unknownColumn included.
			selected.WriteXml(writer);
			writer.Xml.WriteEndElement();
			writer.Flush();

			Common.XmlReader reader = new Common.XmlReader(new StringReader(text.ToString()));
			reader.Xml.MoveToContent();
			// Reading against full drops unknownColumn, which full does not hold, and gives the
			// stored order level, port, not full's order port, level. The reader stops at the
			// ReportSelected end tag.
			DataItemDiscriptorList back = (DataItemDiscriptorList)full.CloneDataItemDiscriptorList();
			back.ReadXml(reader, full);
			Assert.Equal(2, back.Count);
			Assert.Equal("level", back.GetDataItem(0).Name);
			Assert.Equal("port", back.GetDataItem(1).Name);
			Assert.True(reader.isItemEnd("ReportSelected"));
		}
	}
}
