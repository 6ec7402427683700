using UnityEngine;
using Xunit;

// the scripts' statics are shared, as in Unity: one test at a time
[assembly: CollectionBehavior (DisableTestParallelization = true)]

public class jobs {
	[Fact]
	public void placeholder () {
		Assert.Equal ("fly1", introduction.chooselevel);
	}
}
