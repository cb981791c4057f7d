// The two MiniJSON forms: the namespace form the game reads atlases and the cinema lists with, and the class form
// behind the extension methods.
extern alias ClassForm;
using System.Collections;
using System.Collections.Generic;
using ClassForm::GartaTec;
using Xunit;

namespace Tests
{
	public class JsonTests
	{
		[Fact]
		public void NamespaceFormGivesDictionariesListsAndNumbers()
		{
			var d = (Dictionary<string, object>)MiniJSON.Json.Deserialize("{\"a\":[1,2.5,\"x\",true,null],\"b\":{\"c\":3}}");
			var list = (List<object>)d["a"];
			Assert.Equal(new object[] { 1L, 2.5, "x", true, null }, list);
			Assert.Equal(3L, ((IDictionary)d["b"])["c"]);
			Assert.Null(MiniJSON.Json.Deserialize("{broken"));
		}

		[Fact]
		public void ClassFormRoundTripsThroughTheExtensions()
		{
			var table = new Hashtable { { "name", "train" }, { "wagons", new ArrayList { 1, 2 } } };
			Hashtable back = table.toJson().hashtableFromJson();
			Assert.Equal("train", back["name"]);
			Assert.Equal(2, ((ArrayList)back["wagons"]).Count);
			Assert.Equal("{\"k\":\"v\"}", new Dictionary<string, string> { { "k", "v" } }.toJson());
			Assert.Equal(2, "[1,2]".arrayListFromJson().Count);
			Assert.Null("[1,2]".hashtableFromJson());
			Assert.Null("{\"a\":1}".arrayListFromJson());
		}
	}
}
