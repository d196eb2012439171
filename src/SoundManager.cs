/*
 * Plays sound effects and background music through a single persistent object, created on first
 * use with the music and sound switches from GameOption. Each sound effect is a prefab under
 * Resources "Sounds/", created once per name, cached in SoundList and played with PlayOneShot, so
 * repeated plays overlap on one source. PlayBgm crossfades: the current track moves to
 * m_musicToDestroy, and the new one starts silent. Update then fades the old track out and the new
 * one up to its prefab volume at the same rate. Mute flags apply both to sources that already
 * exist and to ones created later.
 */
using System.Collections.Generic;
using UnityEngine;
using game.Player;
using game.ResourceManager;

public class SoundManager : MonoBehaviour
{
    //音效类型
    public enum SoundType
    {
        Bgm = 0,
        SoundEffect = 1,
        Voice = 2,
    }
    GameObject audioObj = null;
    GameObject audioObjHero = null;
    private static SoundManager _soundManager = null;
    /// <summary>
    /// The first access needs ScriptMgr to provide a GameOption component.
    /// </summary>
    public static SoundManager Instance
    {
        get
        {
            if (null == _soundManager)
            {
                GameObject gameObj = new GameObject("SoundManager");
                // DontDestroyOnLoad keeps the manager and its cached sources across scene loads.
                DontDestroyOnLoad(gameObj);
                _soundManager = gameObj.AddComponent<SoundManager>();
                // Starts with the saved music and sound choices.
                game.Control.GameOption option = ScriptMgr.GetInstance().FindComponent<game.Control.GameOption>();
                _soundManager.BisOpenBGM = option.BGMEnabled;
                _soundManager.BisOpenSound = option.SoundEnabled;
            }
            return _soundManager;
        }
    }

    public Transform BombTransform;

    /// <summary>
    /// Lerp progress for the fading-out track; m_volumeWeight2 is the same for the fading-in track.
    /// </summary>
    private float m_volumeWeight1 = 0;
    private float m_volumeWeight2 = 0;

    /// <summary>
    /// Progress gained per second, so a full fade takes 2 seconds.
    /// </summary>
    private float m_interpolationWeight = 0.5f;
    private AudioSource m_musicToDestroy = null;
    private AudioSource m_SoundToDestroy = null;
    private float m_musicToDestroyVolume = 1.0f;
    private float m_SoundToDestroyVolume = 1.0f;

    private AudioSource m_music = null;
    private AudioSource m_Sound = null;
    /// <summary>
    /// Target volume of the current track, taken from its prefab's AudioSource before it is set to
    /// 0.
    /// </summary>
    private float m_musicVolume = 1.0f;
    private float m_SoundVolume = 1.0f;

    private GameObject originalAudio = null;
    List<AudioSource> SoundList = new List<AudioSource>();
    private bool BisOpenSound = true;
    private bool BisOpenBGM = true;


    private AudioSource GetAudioSource(string name)
    {
        // The cache is matched on the object name, which is set to the sound name below, so each
        // name is created only once.
        AudioSource audio = SoundList.Find(rhs => rhs.name == name);
        if (audio != null)
            return audio;
        //需要创建的对象
        string audioSource = name.Insert(0, "Sounds/");
        GameObject sound = Resources.Load<GameObject>(audioSource);
        // A missing prefab returns null, and PlaySound(int) then plays nothing.
        if (sound == null)
            return null;
        audioObj = Instantiate(sound);
        audioObj.name = name;
        audioObj.transform.SetParent(transform);
        audio = audioObj.GetComponent<AudioSource>();
        SoundList.Add(audio);
        // BisOpenSound is false while sound is switched off, so a newly created source gets muted
        // too.
        if (!BisOpenSound)
        {
            for (int i = 0; i < SoundList.Count; i++)
            {
                SoundList[i].mute = true;
            }
        }
        return audio;

    }
    public void PlaySound(AudioSource audioSource)
    {
        // PlayOneShot lets the same clip overlap itself instead of restarting.
        audioSource.PlayOneShot(audioSource.clip);
    }
    public void PlaySound(int Id)
    {
        ResourceMgr mgr = ScriptMgr.GetInstance().FindComponent<ResourceMgr>();
        SoundData sound_Data = (SoundData)mgr.FindData(ResourceType.Sound, Id);
        AudioSource audiosource = GetAudioSource(sound_Data.Name);    
        if (audiosource == null)
            return;
        PlaySound(audiosource);
    }
    public void PlayHeroSound(int id)
    {
        ResourceMgr mgr = ScriptMgr.GetInstance().FindComponent<ResourceMgr>();
        SoundData soundData = (SoundData)mgr.FindData(ResourceType.Sound, id);
        string audioSourceName = string.Format("Sounds/" + soundData.Name);
        GameObject sound = Resources.Load<GameObject>(audioSourceName);
        // One copy is kept for hero sounds instead of a new one each call.
        if (audioObjHero == null)
            audioObjHero = Instantiate(sound);
        if (sound)
        {
            PlaySound(id);
        }
    }
    public void ClearSound()
    {
        foreach(var sound in SoundList)
            Destroy(sound.gameObject);
        // After clearing, the next play of each name loads and creates its source again.
        SoundList.Clear();
    }
    public void ClearMusic()
    {
        if (null == m_music)
            return;
        Destroy(m_music.gameObject);
    }

    public GameObject _getSoundFromPool(string prefabPath)
    {
        return game.Pool.ArticlePool.Instance.SpawnObject(prefabPath);
    }

    public void PlayBgm(int id)
    {
        ResourceMgr mgr = ScriptMgr.GetInstance().FindComponent<ResourceMgr>();
        SoundData sound_Data = (SoundData)mgr.FindData(ResourceType.Sound, id);
        if (m_music != null)
        {
            // Instantiate names the copy "<name>(Clone)", so asking for the track already playing
            // returns without restarting it.
            if (m_music.name == sound_Data.Name + "(Clone)")
            {
                return;
            }
            // Only one track fades out at a time; one still fading is destroyed at once, and the
            // next fade-out starts from the full volume.
            if (null != m_musicToDestroy)
            {
                Destroy(m_musicToDestroy.gameObject);
                Resources.UnloadAsset(m_musicToDestroy.clip);
            }
            m_volumeWeight1 = 0;
            m_musicToDestroyVolume = m_musicVolume;
            m_musicToDestroy = m_music;
            m_music = null;
        }

        if (m_music == null)
        {

            string audioSource = "Sounds/" + sound_Data.Name;
            GameObject sound = Resources.Load<GameObject>(audioSource);
            GameObject soundgame = Instantiate(sound);
            soundgame.transform.SetParent(transform);

            m_music = soundgame.GetComponent<AudioSource>();
            m_music.loop = true;
            // The prefab volume becomes the fade-in target, and the track starts silent.
            m_musicVolume = m_music.volume;
            m_music.volume = 0;
        }
        if (!BisOpenBGM)
        {
            // A muted track still plays, so switching music back on resumes it in place.
            m_music.mute = true;
        }
        m_music.Play();
    }
    public void StopBGM(int id)
    {
        ResourceMgr mgr = ScriptMgr.GetInstance().FindComponent<ResourceMgr>();
        SoundData sound_Data = (SoundData)mgr.FindData(ResourceType.Sound, id);
        // Renaming drops the "(Clone)" suffix, so a later PlayBgm with the same id no longer
        // matches and starts a fresh crossfaded copy.
        m_music.name = sound_Data.Name;
        m_music.Stop();
    }
    public void StopOrOpenBgm(bool bisClose)
    {
        // Only the current track is muted; a track still fading out keeps its state.
        if (null != m_music)
            m_music.mute = bisClose;
        if (bisClose)
            BisOpenBGM = false;
        else
            BisOpenBGM = true;
    }
    public void StopOrOpenSound(bool bisClose)
    {
        for (int i = 0; i < SoundList.Count; i++)
        {
            // Existing sources are muted here, while the flag mutes sources created later in
            // GetAudioSource.
            SoundList[i].mute = bisClose;
        }
        if (bisClose)
            BisOpenSound = false;
        else
            BisOpenSound = true;
    }
    public void StopSound(int id)
    {
        ResourceMgr mgr = ScriptMgr.GetInstance().FindComponent<ResourceMgr>();
        SoundData Sound_Data = (SoundData)mgr.FindData(ResourceType.Sound, id);
        // Matches the first cached source whose name contains the sound name, so a name that is
        // part of a longer one can match the longer sound.
        AudioSource bSource = SoundList.Find(rsh => rsh.name.Contains(Sound_Data.Name));
        if (bSource != null)
        {
            bSource.Stop();
        }
    }
    private string UseIdFindSoundName(int ID)
    {
        ResourceMgr mgr = ScriptMgr.GetInstance().FindComponent<ResourceMgr>();
        SoundData sound_Data = (SoundData)mgr.FindData(ResourceType.Sound, ID);
        return sound_Data.Name;
    }
    void Start()
    {
    }
    void Update()
    {
        if(null != m_musicToDestroy)
        {
            m_volumeWeight1 += Time.deltaTime * m_interpolationWeight;
            // The old track fades from its start volume: after 1 second it is at half, and after 2
            // seconds it reaches 0.
            m_musicToDestroy.volume = Mathf.Lerp(m_musicToDestroyVolume, 0.0f, m_volumeWeight1);
            // Lerp clamps its weight at 1, so the volume reaches exactly 0, and the track is then
            // stopped, destroyed and its clip unloaded.
            if (0 == m_musicToDestroy.volume)
            {
                m_musicToDestroy.Stop();
                m_volumeWeight1 = 0;

                AudioClip clip = m_musicToDestroy.clip;
                Destroy(m_musicToDestroy.gameObject);
                Resources.UnloadAsset(clip);
                clip = null;
                m_musicToDestroy = null;
            }
        }

        // The new track rises until it equals its target; the weight resets once the target is
        // reached or there is no music.
        if (null != m_music && m_music.volume != m_musicVolume)
        {
            m_volumeWeight2 += Time.deltaTime * m_interpolationWeight;
            m_music.volume = Mathf.Lerp(0.0f, m_musicVolume, m_volumeWeight2);
        }
        else
        {
            m_volumeWeight2 = 0;
        }
    }
    
}
