/*
 * Plays a sprite sheet on the renderer's material. Start scales the texture to one cell of an
 * m_rowCount by m_colCount grid and starts a coroutine that allows playback after m_waitTime. From
 * then on, Update steps one cell every m_timeLength divided by the cell count, going along a row
 * and then down. After the last cell it destroys the GameObject unless m_isLoop is set, in which
 * case it wraps to the first row.
 */
using UnityEngine;
using System.Collections;

public class SequenceFrame : MonoBehaviour
{
	public int m_rowCount;//图片中所有的行数
	public int m_colCount;//图片中所有列数
	public float m_waitTime;//动画播放开始等待的时间（秒）
	public float m_timeLength;//动画播放的时间间隔（秒）
	public bool m_isLoop;//动画是否循环播放
	private float m_curTime;
	private float m_lastTime;
	private int m_spriteNum;//动画播放的帧数
	private int m_curRow;
	private int m_curCol;
	private bool isEnd;
	private bool bCanPlay = false;
	void Start ()
	{
		renderer.material.SetTextureScale ("_MainTex", new Vector2 (1f / m_colCount, 1f / m_rowCount));//根据行列数对贴图进行缩放
		renderer.material.SetTextureOffset ("_MainTex", Vector2.zero);//贴图偏移清零
		m_spriteNum = m_rowCount * m_colCount;
		StartCoroutine ("PlayFrame");
	}

	void Update ()
	{
		// The end is flagged on one frame and the destroy happens on the next.
		if (isEnd == true) {
			Destroy (this.gameObject);
			return;
		}
		// Time builds up only on frames that do not step. For example, 4×4 cells over 2 seconds
		// gives one step every 0.125 seconds.
		if (bCanPlay == true && m_curTime >= m_lastTime + m_timeLength / m_spriteNum) {
			m_curCol++;
			if (m_curCol >= m_colCount) {
				m_curCol = 0;
				m_curRow++;
				if (m_curRow >= m_rowCount) {
					if (m_isLoop == false) {
						isEnd = true;
						return;
					} else {
						m_curRow = 0;
					}
				}
			}
			// Texture Y runs upward, so row r sits at 1 − (r+1)/rows: with 4 rows, row 0 is at
			// 0.75 and row 3 at 0.
			renderer.material.SetTextureOffset ("_MainTex", new Vector2 (m_curCol * 1.0f / m_colCount, 1 - 1.0f / m_rowCount - m_curRow * 1.0f / m_rowCount));//贴图偏移
			m_lastTime = m_curTime;

		} else {
			m_curTime += Time.deltaTime;
		}
	}

	private IEnumerator PlayFrame ()
	{
		
		yield return new WaitForSeconds (m_waitTime);
		bCanPlay = true;
	}
}
