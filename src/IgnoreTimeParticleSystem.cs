using UnityEngine;

/// <summary>
/// Plays the particle systems under it on unscaled time, so they go on while the game's time
/// is slowed or stopped.
/// </summary>
public class IgnoreTimeParticleSystem : MonoBehaviour
{
	private ParticleSystem[] _particles;

	void Awake()
	{
		InitChildren();
	}

	/// <summary> Finds the particle systems under it again, after children changed. </summary>
	public void InitChildren()
	{
		_particles=GetComponentsInChildren<ParticleSystem>(true);
	}

	void Update()
	{
		foreach(ParticleSystem particle in _particles)
		{
			particle.Simulate(Time.unscaledDeltaTime,false,false);
		}
	}
}
