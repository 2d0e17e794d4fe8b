/*
 * Spawns a limited stock of four ghost kinds and four dragon kinds, one per call, in the same
 * self-rescheduling way as Creador. Start runs Crea after one second, and Crea draws a number that
 * selects one of eight kinds, then reschedules after tiempoCrea if it spawned or with no delay if
 * that kind's counter was already 0. Ghosts appear at ground height -2.3 with z-banded,
 * aspect-dependent x ranges. Dragons appear at a separate point pos2 on the left or right edge,
 * allowed higher the larger its z. The static contador1 holds the total still to spawn, refreshed
 * every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class Creador2 : MonoBehaviour
{
    public UnityEngine.GameObject dragonR;
    public UnityEngine.GameObject dragonN;
    public UnityEngine.GameObject dragonV;
    public UnityEngine.GameObject dragonA;
    public UnityEngine.GameObject fantasma;
    public UnityEngine.GameObject fantasmaN;
    public UnityEngine.GameObject fantasmaR;
    public UnityEngine.GameObject fantasmaF;
    /// <summary>
    /// Per-kind stock; the constructor defaults give one each of fantasma, fantasmaN, fantasmaR and
    /// dragonR, so contador1 starts at 4 unless inspector values replace them.
    /// </summary>
    public int contadorB;
    public int contadorN;
    public int contadorR;
    public int contadorF;
    public int contadorDraR;
    public int contadorDraN;
    public int contadorDraA;
    public int contadorDraV;
    public int a;
    public float x;
    public float z;
    public float xD;
    public float yD;
    public float zD;
    public int creo;
    public int posX;
    [NonSerialized]
    public static int contador1;
    public float tiempoCrea;
    public int chequeo;
    public float alto;
    public float ancho;
    public Creador2()
    {
        this.contadorB = 1;
        this.contadorN = 1;
        this.contadorR = 1;
        this.contadorDraR = 1;
        this.tiempoCrea = 2;
    }

    public virtual void Start()
    {
        this.ancho = Screen.width;
        this.alto = Screen.height;
        this.Invoke("Crea", 1);
        Creador2.contador1 = this.contadorB + this.contadorN + this.contadorR + this.contadorDraR + this.contadorDraN + this.contadorDraV + this.contadorDraA + this.contadorF;
    }

    public virtual void Update()
    {
        Creador2.contador1 = this.contadorB + this.contadorN + this.contadorR + this.contadorDraR + this.contadorDraN + this.contadorDraV + this.contadorDraA + this.contadorF;
    }

    public virtual void Crea()
    {
        this.creo = 0;
        // Buckets of ten: 0 to 10 up to 31 to 40 pick the four ghosts, and 41 to 50, 51 to 60, 61
        // to 70 and 71 to 80 pick dragonR, dragonN, dragonA and dragonV in that order.
        this.a = UnityEngine.Random.Range(80, 0);
        this.z = UnityEngine.Random.Range(-24.69f, 12);
        // posX picks the dragon's side: 1 gives the negative x edge, and any other value the
        // positive one.
        this.posX = UnityEngine.Random.Range(2, 0);
        // Ghost placement uses the same aspect-ratio split and z bands as Creador: a ratio of 1.6
        // or less selects the narrower x ranges.
        if (this.ancho / this.alto <= 1.6f)
        {
            if (this.z >= -24.69f && this.z < -15.81f)
            {
                this.x = UnityEngine.Random.Range(-15, 9.22f);
            }

            if (this.z >= -15.81f && this.z < -6.93f)
            {
                this.x = UnityEngine.Random.Range(-21.91f, 15.77f);
            }

            if (this.z >= -6.93f && this.z < 1.95f)
            {
                this.x = UnityEngine.Random.Range(-28.75f, 22.35f);
            }

            if (this.z >= 1.95f && this.z < 10.83f)
            {
                this.x = UnityEngine.Random.Range(-34.86f, 29.14f);
            }

            if (this.z >= 10.83f)
            {
                this.x = UnityEngine.Random.Range(-41.55f, 35.87f);
            }
        }
        else
        {
            if (this.z >= -24.69f && this.z < -15.81f)
            {
                this.x = UnityEngine.Random.Range(-19.87f, 13.53f);
            }

            if (this.z >= -15.81f && this.z < -6.93f)
            {
                this.x = UnityEngine.Random.Range(-28.08f, 22.2f);
            }

            if (this.z >= -6.93f && this.z < 1.95f)
            {
                this.x = UnityEngine.Random.Range(-36.018f, 30.15f);
            }

            if (this.z >= 1.95f && this.z < 10.83f)
            {
                this.x = UnityEngine.Random.Range(-44.29f, 38.51f);
            }

            if (this.z >= 10.83f)
            {
                this.x = UnityEngine.Random.Range(-52.14f, 45.93f);
            }
        }

        Vector3 pos = new Vector3(this.x, -2.3f, this.z);
        // Both bounds are ints, so the integer overload runs and zD is a whole number; the bands
        // below start at -23, so every drawn value falls in one of them.
        this.zD = UnityEngine.Random.Range(-23, 12);
        if (this.zD >= -23 && this.zD < -15.81f)
        {
            if (this.posX == 1)
            {
                // Dragon x is a fixed edge value per band that grows further from zero as zD
                // grows: for example zD = 0 lies in the third band, so posX 1 gives xD = -49 and
                // any other posX gives 44.
                this.xD = -33;
            }
            else
            {
                this.xD = 26;
            }

            this.yD = 10;
        }

        if (this.zD >= -15.81f && this.zD < -6.93f)
        {
            if (this.posX == 1)
            {
                this.xD = -41;
            }
            else
            {
                this.xD = 35;
            }

            // Integer draw with the upper bound excluded, so yD is 10, 11 or 12 here; later bands
            // reach up to 15, 18 and 20, while the first band always uses 10.
            this.yD = UnityEngine.Random.Range(10, 13);
        }

        if (this.zD >= -6.93f && this.zD < 1.95f)
        {
            if (this.posX == 1)
            {
                this.xD = -49;
            }
            else
            {
                this.xD = 44;
            }

            this.yD = UnityEngine.Random.Range(10, 16);
        }

        if (this.zD >= 1.95f && this.zD < 10.83f)
        {
            if (this.posX == 1)
            {
                this.xD = -57;
            }
            else
            {
                this.xD = 52;
            }

            this.yD = UnityEngine.Random.Range(10, 19);
        }

        if (this.zD >= 10.83f)
        {
            if (this.posX == 1)
            {
                this.xD = -63;
            }
            else
            {
                this.xD = 60;
            }

            this.yD = UnityEngine.Random.Range(10, 21);
        }

        // Both positions are computed on every call even though at most one kind is spawned.
        Vector3 pos2 = new Vector3(this.xD, this.yD, this.zD);
        if (this.a <= 10 && this.contadorB >= 1)
        {
            UnityEngine.Object.Instantiate(this.fantasma, pos, Quaternion.identity);
            this.contadorB--;
            this.creo = 1;
        }

        if (this.a >= 11 && this.a <= 20 && this.contadorN >= 1)
        {
            UnityEngine.Object.Instantiate(this.fantasmaN, pos, Quaternion.identity);
            this.contadorN--;
            this.creo = 1;
        }

        if (this.a >= 21 && this.a <= 30 && this.contadorR >= 1)
        {
            UnityEngine.Object.Instantiate(this.fantasmaR, pos, Quaternion.identity);
            this.contadorR--;
            this.creo = 1;
        }

        if (this.a >= 31 && this.a <= 40 && this.contadorF >= 1)
        {
            UnityEngine.Object.Instantiate(this.fantasmaF, pos, Quaternion.identity);
            this.contadorF--;
            this.creo = 1;
        }

        if (this.a >= 41 && this.a <= 50 && this.contadorDraR >= 1)
        {
            // Dragons are placed at pos2, not at the ground position pos used by the ghosts.
            UnityEngine.Object.Instantiate(this.dragonR, pos2, Quaternion.identity);
            this.contadorDraR--;
            this.creo = 1;
        }

        if (this.a >= 51 && this.a <= 60 && this.contadorDraN >= 1)
        {
            UnityEngine.Object.Instantiate(this.dragonN, pos2, Quaternion.identity);
            this.contadorDraN--;
            this.creo = 1;
        }

        if (this.a >= 61 && this.a <= 70 && this.contadorDraA >= 1)
        {
            UnityEngine.Object.Instantiate(this.dragonA, pos2, Quaternion.identity);
            this.contadorDraA--;
            this.creo = 1;
        }

        if (this.a >= 71 && this.a <= 80 && this.contadorDraV >= 1)
        {
            UnityEngine.Object.Instantiate(this.dragonV, pos2, Quaternion.identity);
            this.contadorDraV--;
            this.creo = 1;
        }

        if (this.creo == 0)
        {
            this.Invoke("Crea", 0);
        }
        else
        {
            this.Invoke("Crea", this.tiempoCrea);
        }
    }

    public virtual void Main()
    {
    }
}
