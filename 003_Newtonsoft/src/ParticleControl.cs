/*
 * EffectControl that applies Play, Stop and Reset to every listed ParticleSystem, passing true so
 * child systems follow. Reset clears the existing particles and then starts playing again, so the
 * systems are running after Reset.
 */
using UnityEngine;

public class ParticleControl : EffectControl
{
    public ParticleSystem[] Particles;

    public override void Play()
    {
        base.Play();
        for (int i = 0; i < Particles.Length; i++)
        {
            Particles[i].Play(true);
        }
    }

    public override void Stop()
    {
        base.Stop();
        for (int i = 0; i < Particles.Length; i++)
        {
            Particles[i].Stop(true);
        }
    }

    public override void Reset()
    {
            base.Reset();
            for (int i = 0; i < Particles.Length; i++)
            {
                    Particles[i].Clear(true);
                    Particles[i].Play(true);
            }
    }
    
}
