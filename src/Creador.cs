/*
 * Spawns a limited stock of four kinds of monster prefabs one at a time at random points on the
 * ground plane. Start schedules Crea after one second. Each Crea call draws a number that selects
 * a kind, places it at a random z and an x range that depends on both z and the screen's aspect
 * ratio, and reschedules itself: after tiempoCrea seconds when something spawned, or with no delay
 * when the chosen kind's counter was already 0. The static contador1 holds the total still to
 * spawn and is refreshed every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class Creador : MonoBehaviour
{
    public UnityEngine.GameObject fantasma;
    public UnityEngine.GameObject fantasmaN;
    public UnityEngine.GameObject fantasmaR;
    public UnityEngine.GameObject fantasmaF;
    /// <summary>
    /// Remaining spawns per kind; each spawn decrements one, and a kind at 0 is skipped. The
    /// constructor gives one fantasma and none of the others, though serialized inspector values
    /// replace these defaults.
    /// </summary>
    public int contador;
    public int contadorN;
    public int contadorR;
    public int contadorF;
    public float a;
    public float x;
    public float z;
    [NonSerialized]
    public static int contador1;
    public float tiempoCrea;
    public int creo;
    public float alto;
    public float ancho;
    public Creador()
    {
        this.contador = 1;
        this.tiempoCrea = 2;
    }

    public virtual void Start()
    {
        this.ancho = Screen.width;
        this.alto = Screen.height;
        this.Invoke("Crea", 1);
        Creador.contador1 = this.contador + this.contadorN + this.contadorR + this.contadorF;
    }

    public virtual void Update()
    {
        Creador.contador1 = this.contador + this.contadorN + this.contadorR + this.contadorF;
    }

    public virtual void Crea()
    {
        this.creo = 0;
        // Integer draw: 0 to 10 picks fantasma, 11 to 20 fantasmaN, 21 to 30 fantasmaR and 31 to
        // 40 fantasmaF, each gated by its own counter.
        this.a = UnityEngine.Random.Range(40, 0);
        this.z = UnityEngine.Random.Range(-24.69f, 12);
        // Screens with width divided by height of 1.6 or less get narrower x ranges: 1280 by 800
        // (exactly 1.6) uses this branch, while 1920 by 1080 (about 1.78) uses the wider one.
        if (this.ancho / this.alto <= 1.6f)
        {
            // The five z bands are each 8.88 wide and together cover the whole z draw, so x is
            // always assigned; the allowed x range widens as z grows.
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
        if (this.a <= 10 && this.contador >= 1)
        {
            UnityEngine.Object.Instantiate(this.fantasma, pos, Quaternion.identity);
            this.contador--;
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
