using UnityEngine;
using Xunit;

public class DamageTests
{
	class Killed : FlightOnDead
	{
		public GameObject killer;
		public override void OnDead(GameObject killer) => this.killer = killer;
	}

	[Fact]
	public void DamageToZeroTellsOnDeadTheKillerAndDestroysThePlane()
	{
		Play.Run("load AeroplaneSelection");
		GameObject plane = new GameObject("plane"), hill = new GameObject("hill");
		DamageManager damage = plane.AddComponent<DamageManager>();
		Killed onDead = plane.AddComponent<Killed>();
		damage.ApplyDamage(60, hill);
		Assert.True(plane);
		damage.ApplyDamage(60, hill);
		Assert.False(plane);
		Assert.Same(hill, onDead.killer);
	}
}
