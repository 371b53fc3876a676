using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Scrolls the tiles of the scene Play1. It sits on the same object as Play1Script and reads its
/// public fields: Speed, kcc, RanDArray, PosRD, BienChayMau, MotHai and DoDaiBai.
/// </summary>
public class DiChuyen1Script : MonoBehaviour
{
    private Play1Script play;
    private GameObject gox;
    private GameObject gox100;
    private Image imx;

    private void Start()
    {
        play = GetComponent<Play1Script>();
        gox100 = GameObject.Find("Button100");
    }

    /// <summary>
    /// While the run goes, moves Button1 to Button20 down by Speed a second. A row of four that has
    /// fallen below Button100 goes up by kcc to the top with the next step's black tiles, unless it
    /// still holds a black tile: then Play1Script's Update shifts the screen back and ends the run.
    /// </summary>
    private void Update()
    {
        if (!play.BatDau || play.KetThuc)
        {
            return;
        }
        for (int i = 1; i < 21; i++)
        {
            gox = GameObject.Find("Button" + i);
            Vector3 position = gox.transform.position;
            position.y -= play.Speed * Time.deltaTime;
            gox.transform.position = position;
        }
        for (int nhom = 1; nhom < 21; nhom += 4)
        {
            if (GameObject.Find("Button" + nhom).transform.position.y >= gox100.transform.position.y)
            {
                continue;
            }
            for (int i = nhom; i < nhom + 4; i++)
            {
                imx = GameObject.Find("Button" + i).GetComponent<Image>();
                if (imx.sprite == play.BlackS)
                {
                    play.Speed = 0f;
                    play.NhomBi = nhom;
                    play.ButtonBiBlink = "Button" + i;
                    play.MauBiBlink = play.BlackS;
                    play.KTChuyenNguoc = true;
                    return;
                }
            }
            for (int i = nhom; i < nhom + 4; i++)
            {
                gox = GameObject.Find("Button" + i);
                Vector3 position = gox.transform.position;
                position.y += play.kcc;
                gox.transform.position = position;
                gox.GetComponent<Image>().sprite = play.WhiteS;
            }
            // The next step, wrapping to 0 after the last one as ChuyenMau does with BienChay.
            if (play.BienChayMau < play.DoDaiBai - 1)
            {
                play.BienChayMau++;
            }
            else
            {
                play.BienChayMau = 0;
            }
            ToDen(nhom);
            if (play.MotHai[play.BienChayMau] == 2)
            {
                ToDen(nhom);
            }
        }
    }

    /// <summary>
    /// Turns black the tile of the row starting at nhom in the next column of RanDArray. Column 1 is
    /// the row's first button.
    /// </summary>
    private void ToDen(int nhom)
    {
        if (play.PosRD < 100)
        {
            play.PosRD++;
        }
        else
        {
            play.PosRD = 0;
        }
        gox = GameObject.Find("Button" + (nhom + play.RanDArray[play.PosRD] - 1));
        gox.GetComponent<Image>().sprite = play.BlackS;
    }
}
