/*
 * Drives one cloud sprite through a fade-in, drift and fade-out cycle. InitCloud or ReBorn calls
 * initShow, which picks a random texture and start position and sets the phase to FadingIn. Update
 * then moves the sprite sideways every frame and walks the phase from FadingIn to Normal to
 * FadingOut. When the fade-out ends or the sprite leaves the ±320 band, FadeOutComplete hides the
 * GameObject and raises OnFadeOutComplete so the owner can reuse the cloud.
 */
using  UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// 单个云
/// </summary>
public class Cloud : MonoBehaviour
{
    /// <summary>
    /// The UITexture that gets the texture, depth, size, colour and position; this component's own
    /// GameObject is what gets shown or hidden.
    /// </summary>
    public UITexture CloudPrefab;
    #region prop
    private int _depth = 0;
    private Phase _phase = Phase.Invalid;
    public List<Texture2D> cloudsTextures = new List<Texture2D>();
    #region 渐隐相关
    public Color ColorFadeIn  = Color.white;

    /// <summary>
    /// Fully transparent white; FadingOut lerps toward it and FadeIn starts from it.
    /// </summary>
    public Color ColorFadeOut = new Color(1, 1, 1, 0);
    #endregion
    #region 飘动相关
    /// <summary>
    /// Seconds since the last initShow, fade-in time included; Normal switches to FadingOut once
    /// this reaches _flyTimeMax.
    /// </summary>
    private float _flyTime    = 0f;
    private float _flyTimeMax = 0f;
    #endregion
    #endregion

    #region 外部接口
    public enum Phase
    {
        Invalid,
        FadingIn,
        Normal,
        FadingOut,
        Destroyed,
    } 

    public Phase CurrentPhase
    {
        get
        {
            return _phase;
        }
        set
        {
            this._phase = value;
        }
    }

    /// <summary>
    /// 飞出屏幕 回调
    /// </summary>
    public event Action<Cloud> OnFadeOutComplete;

    public void FadeIn()
    {
        this.gameObject.SetActive(true);
        this._phase = Phase.FadingIn;
        CloudPrefab.color = ColorFadeOut;
    }

    float _speed = 0f;

    public void SetSpeed(float speed)
    {
        _speed = speed;
    }

    public void ReBorn(float speed)
    {
        _speed = speed;
        initShow();
    }

    public void FadeOut()
    {
        this._phase = Phase.FadingOut;
    }
    #endregion
    void Start()
    {
        CloudPrefab.gameObject.SetActive (true);
    }
    /// <summary>
    /// 初始云
    /// </summary>
    /// <param name="speed"></param>
    /// <param name="depth"></param>
    /// <param name="flyTimeMax"></param>
    public void InitCloud(float speed, int depth, float flyTimeMax)
    {
        this._depth = depth;
        _speed = speed;
        _flyTimeMax = flyTimeMax;
        initShow();
    }

    void initShow()
    {
        var tex = cloudsTextures[Utils.Random(0, cloudsTextures.Count - 1)];
        float x = 0, y = 0;

        if (_speed > 0)
        {
            // Positive speed means rightward travel, so the x range starts where the right edge
            // sits at -320, e.g. a 200-wide texture can start from x = -420.
            x = Utils.Random(-(320 + tex.width / 2), Screen.width / 4); //从左侧飞进来   
            y = Utils.Random(-Screen.height / 2, Screen.height / 2);
        }
        else
        {
            x = Utils.Random(-Screen.width / 4, (Screen.width + tex.width) / 2); //从右侧飞进来   
            y = Utils.Random(-Screen.height / 2, Screen.height / 2);
        }

        CloudPrefab.transform.localPosition = new Vector3(x, y, 0);

        CloudPrefab.depth = _depth;
        CloudPrefab.mainTexture = tex;
        CloudPrefab.height = tex.height;
        CloudPrefab.width = tex.width;

        _flyTime = 0f;

        this._phase = Phase.FadingIn;

        this.gameObject.SetActive(true);
    }
    void Update()
    {
        //飞过就消失
        if(CloudPrefab.transform.localPosition.x + (CloudPrefab.width)/ 2< -320 || CloudPrefab.transform.localPosition.x - CloudPrefab.width / 2 > 320)
        {
            // This check runs every frame in any phase, and the rest of Update still executes this
            // frame after the GameObject is hidden.
            FadeOutComplete();
        }
        _flyTime += Time.deltaTime;
        // Speed is divided by 100, so speed 50 with a 0.02 s frame moves 0.01 units; the sign
        // picks right or left.
        CloudPrefab.transform.Translate(Vector3.right * Time.deltaTime * _speed/100 );

        switch (_phase)
        {
                #region 渐入
            case Phase.FadingIn:
                // 渐隐
                CloudPrefab.color = Color.Lerp(CloudPrefab.color, this.ColorFadeIn, Time.deltaTime);
                if (CloudPrefab.color.a >= ColorFadeIn.a - 0.01f)
                {
                    this._phase = Phase.Normal;
                }
                break;
                #endregion
                #region 正常
            case Phase.Normal:
                // 飘动
                if (_flyTime >= _flyTimeMax)
                {
                    this._phase = Phase.FadingOut;
                }
                break;
                #endregion
                #region 渐出
            case Phase.FadingOut:
                CloudPrefab.color = Color.Lerp(CloudPrefab.color, this.ColorFadeOut, Time.deltaTime);
                if (CloudPrefab.color.a <= ColorFadeOut.a + 0.01f)
                {
                    FadeOutComplete();
                }
                break;
                #endregion
        }
    }

    public void FadeOutComplete()
    {
        this.gameObject.SetActive(false);

        if (this.OnFadeOutComplete != null)
        {
            this.OnFadeOutComplete(this);
        }
    }
}
