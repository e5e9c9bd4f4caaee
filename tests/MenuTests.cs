using UnityEngine;
using Xunit;

public class MenuTests : Scene
{
	[Fact]
	public void J1_MenuPanels()
	{
		GameObject camera = Obj("Main Camera", 545, 7, -10);
		GameObject button = Obj("back").With<takasvalikkoon>();
		Host.Click(button);
		Assert.Equal(new Vector3(223, 7, -10), camera.transform.position);
	}
}
