using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MenuTests
{
	[Fact]
	public void StartButtonLoadsLevelSelect()
	{
		Host.End();
		Host.Register("MenuPrincipal", () => new GameObject("menu").AddComponent<Bt_Comecar>());
		Host.Register("FasesA", () => { });
		Host.Load("MenuPrincipal");
		Host.Frame();
		Host.Mouse(150, 600 - 150, true);
		Host.Frame();
		Assert.Equal("FasesA", Host.SceneName);
	}
}
