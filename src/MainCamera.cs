/*
 * Moves the camera to a seat's viewpoint from a seat code string. Each theaterN method splits the
 * code into a row letter, a seat number and a trailing three-digit height value. It takes y and z
 * from the row letter, gets x from its matching cinemaNx method and adds a height step from
 * cinemay. The results go into the x, y, z fields, and Update copies them to the transform every
 * frame, so the camera moves on the frame after a theater call. The cinemaNx methods also write
 * the x field directly, so a seat number outside their ranges keeps the previous x.
 */
using System.Collections.Generic;
using UnityEngine;

public class MainCamera : MonoBehaviour
{

    /// <summary>
    /// Shared target position written by the theater and cinemaNx methods. The fields start at
    /// zero, so the camera sits at the origin until a theater method runs.
    /// </summary>
    private float x;
    private float y;
    private float z;
   
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Overwrites the position every frame, so any other script moving this transform is undone
        // on the next Update.
        transform.position = new Vector3(x, y, z);

    }

    /// <summary>
    /// Handles rows A to J with the cinema1x column layout. A row letter not listed, including
    /// lowercase, leaves y and z from the previous call while x is never reassigned.
    /// </summary>
    public void theater1(string seat)
    {

        // For example, "A12105" gives find_inhei "105" and find_inrow "A12", so inrow is "A" and
        // inr is 12. A code shorter than 3 characters throws in Substring, and a code with no
        // digits between the letter and the last three throws in int.Parse.
        string find_inhei = seat.Substring(seat.Length - 3);
        string find_inrow = seat.Remove(seat.Length - 3, 3);
        string inrow = find_inrow.Substring(0, 1);
        int inr = int.Parse(find_inrow.Substring(1));
        int inhei = int.Parse(find_inhei);

        // Traced for "A12105": cinemay(105) is 0.022, so y is -3.77 + 0.022 = -3.748, z is 7.7 and
        // x is cinema1x(12) = -2.88. Later letters sit higher and at smaller z.
        if (inrow.Equals("A"))
        {
            y = -3.77f + cinemay(inhei);
            z = (float)7.7;
            x = cinema1x(inr);
        }

        else if (inrow.Equals("B"))
        {
            y = -3.22f + cinemay(inhei);
            z = (float)6.75;
            x = cinema1x(inr);
        }

        else if (inrow.Equals("C"))
        {
            y = -2.67f + cinemay(inhei);
            z = (float)5.89;
            x = cinema1x(inr);
        }

        else if (inrow.Equals("D"))
        {
            y = -2.12f + cinemay(inhei);
            z = (float)4.98;
            x = cinema1x(inr);
        }

        else if (inrow.Equals("E"))
        {
            y = -1.57f + cinemay(inhei);
            z = (float)4.07;
            x = cinema1x(inr);
        }

        else if (inrow.Equals("F"))
        {
            y = -1.02f + cinemay(inhei);
            z = (float)3.17;
            x = cinema1x(inr);
        }

        else if (inrow.Equals("G"))
        {
            y = -0.47f + cinemay(inhei);
            z = (float)2.30;
            x = cinema1x(inr);
        }

        else if (inrow.Equals("H"))
        {
            y = 0.02f + cinemay(inhei);
            z = (float)1.39;
            x = cinema1x(inr);
        }

        else if (inrow.Equals("I"))
        {
            y = 0.57f + cinemay(inhei);
            z = (float)0.48;
            x = cinema1x(inr);
        }

        else if (inrow.Equals("J"))
        {
            y = 1.12f + cinemay(inhei);
            z = (float)-0.42;
            x = cinema1x(inr);
        }
    }

    /// <summary>
    /// Uses the same parsing and row table as theater1, adds row K at y 1.67 and z -1.32, and takes
    /// x from cinema2x.
    /// </summary>
    public void theater2(string seat)
    {

        string find_inhei = seat.Substring(seat.Length - 3);
        string find_inrow = seat.Remove(seat.Length - 3, 3);
        string inrow = find_inrow.Substring(0, 1);
        int inr = int.Parse(find_inrow.Substring(1));

        int inhei = int.Parse(find_inhei);

        if (inrow.Equals("A"))
        {
            y = -3.77f + cinemay(inhei);
            z = (float)7.7;
            x = cinema2x(inr);
        }

        else if (inrow.Equals("B"))
        {
            y = -3.22f + cinemay(inhei);
            z = (float)6.75;
            x = cinema2x(inr);
        }

        else if (inrow.Equals("C"))
        {
            y = -2.67f + cinemay(inhei);
            z = (float)5.89;
            x = cinema2x(inr);
        }

        else if (inrow.Equals("D"))
        {
            y = -2.12f + cinemay(inhei);
            z = (float)4.98;
            x = cinema2x(inr);
        }

        else if (inrow.Equals("E"))
        {
            y = -1.57f + cinemay(inhei);
            z = (float)4.07;
            x = cinema2x(inr);
        }

        else if (inrow.Equals("F"))
        {
            y = -1.02f + cinemay(inhei);
            z = (float)3.17;
            x = cinema2x(inr);
        }

        else if (inrow.Equals("G"))
        {
            y = -0.47f + cinemay(inhei);
            z = (float)2.30;
            x = cinema2x(inr);
        }

        else if (inrow.Equals("H"))
        {
            y = 0.02f + cinemay(inhei);
            z = (float)1.39;
            x = cinema2x(inr);
        }

        else if (inrow.Equals("I"))
        {
            y = 0.57f + cinemay(inhei);
            z = (float)0.48;
            x = cinema2x(inr);
        }

        else if (inrow.Equals("J"))
        {
            y = 1.12f + cinemay(inhei);
            z = (float)-0.42;
            x = cinema2x(inr);
        }

        else if (inrow.Equals("K"))
        {
            y = 1.67f + cinemay(inhei);
            z = (float)-1.32;
            x = cinema2x(inr);
        }

    }

    /// <summary>
    /// Same as theater2, but columns come from cinema3x.
    /// </summary>
    public void theater3(string seat)
    {

        string find_inhei = seat.Substring(seat.Length - 3);
        string find_inrow = seat.Remove(seat.Length - 3, 3);
        string inrow = find_inrow.Substring(0, 1);
        int inr = int.Parse(find_inrow.Substring(1));

        int inhei = int.Parse(find_inhei);

        if (inrow.Equals("A"))
        {
            y = -3.77f + cinemay(inhei);
            z = (float)7.7;
            x = cinema3x(inr);
        }

        else if (inrow.Equals("B"))
        {
            y = -3.22f + cinemay(inhei);
            z = (float)6.75;
            x = cinema3x(inr);
        }

        else if (inrow.Equals("C"))
        {
            y = -2.67f + cinemay(inhei);
            z = (float)5.89;
            x = cinema3x(inr);
        }

        else if (inrow.Equals("D"))
        {
            y = -2.12f + cinemay(inhei);
            z = (float)4.98;
            x = cinema3x(inr);
        }

        else if (inrow.Equals("E"))
        {
            y = -1.57f + cinemay(inhei);
            z = (float)4.07;
            x = cinema3x(inr);
        }

        else if (inrow.Equals("F"))
        {
            y = -1.02f + cinemay(inhei);
            z = (float)3.17;
            x = cinema3x(inr);
        }

        else if (inrow.Equals("G"))
        {
            y = -0.47f + cinemay(inhei);
            z = (float)2.30;
            x = cinema3x(inr);
        }

        else if (inrow.Equals("H"))
        {
            y = 0.02f + cinemay(inhei);
            z = (float)1.39;
            x = cinema3x(inr);
        }

        else if (inrow.Equals("I"))
        {
            y = 0.57f + cinemay(inhei);
            z = (float)0.48;
            x = cinema3x(inr);
        }

        else if (inrow.Equals("J"))
        {
            y = 1.12f + cinemay(inhei);
            z = (float)-0.42;
            x = cinema3x(inr);
        }

        else if (inrow.Equals("K"))
        {
            y = 1.67f + cinemay(inhei);
            z = (float)-1.32;
            x = cinema3x(inr);
        }

    }

    /// <summary>
    /// Same as theater2, but columns come from cinema8x, the only column method that covers every
    /// seat number.
    /// </summary>
    public void theater8(string seat)
    {

        string find_inhei = seat.Substring(seat.Length - 3);
        string find_inrow = seat.Remove(seat.Length - 3, 3);
        string inrow = find_inrow.Substring(0, 1);
        int inr = int.Parse(find_inrow.Substring(1));

        int inhei = int.Parse(find_inhei);

        if (inrow.Equals("A"))
        {
            y = -3.77f + cinemay(inhei);
            z = (float)7.7;
            x = cinema8x(inr);
        }

        else if (inrow.Equals("B"))
        {
            y = -3.22f + cinemay(inhei);
            z = (float)6.75;
            x = cinema8x(inr);
        }

        else if (inrow.Equals("C"))
        {
            y = -2.67f + cinemay(inhei);
            z = (float)5.89;
            x = cinema8x(inr);
        }

        else if (inrow.Equals("D"))
        {
            y = -2.12f + cinemay(inhei);
            z = (float)4.98;
            x = cinema8x(inr);
        }

        else if (inrow.Equals("E"))
        {
            y = -1.57f + cinemay(inhei);
            z = (float)4.07;
            x = cinema8x(inr);
        }

        else if (inrow.Equals("F"))
        {
            y = -1.02f + cinemay(inhei);
            z = (float)3.17;
            x = cinema8x(inr);
        }

        else if (inrow.Equals("G"))
        {
            y = -0.47f + cinemay(inhei);
            z = (float)2.30;
            x = cinema8x(inr);
        }

        else if (inrow.Equals("H"))
        {
            y = 0.02f + cinemay(inhei);
            z = (float)1.39;
            x = cinema8x(inr);
        }

        else if (inrow.Equals("I"))
        {
            y = 0.57f + cinemay(inhei);
            z = (float)0.48;
            x = cinema8x(inr);
        }

        else if (inrow.Equals("J"))
        {
            y = 1.12f + cinemay(inhei);
            z = (float)-0.42;
            x = cinema8x(inr);
        }

        else if (inrow.Equals("K"))
        {
            y = 1.67f + cinemay(inhei);
            z = (float)-1.32;
            x = cinema8x(inr);
        }

    }


    /// <summary>
    /// Seats below 15 run from -14.1 in steps of 1.02, so seat 14 gives -0.84. Seats 15 and 16
    /// restart at 2.18 in steps of 1.08, leaving a gap between the two blocks. For seat 17 or
    /// higher, no branch runs and the method returns the x field as the last call left it.
    /// </summary>
    public float cinema1x(int seat_inr)
    {
        
        if (seat_inr < 15)
        {
            x = -14.1f;
            x = x + (float)1.02 * (seat_inr - 1);
        }

        else if (seat_inr < 17)
        {
            x = (float)2.18;
            x = x + (float)1.08 * (seat_inr - 15);
        }
        return x;
        
    }

    /// <summary>
    /// Seats 1 and 2 start at -41.84, spaced 1.01 apart. Seats 3 to 14 start at -37.07, spaced 1.02
    /// apart, so seat 14 gives -25.85. Seat 15 or higher returns the unchanged x field.
    /// </summary>
    public float cinema2x(int seat_inr)
    {
        
        if (seat_inr < 3)
        {
            x = -41.84f;
            x = x + (float)1.01 * (seat_inr - 1);
        }

        else if (seat_inr < 15)
        {
            x = -37.07f;
            x = x + (float)1.02 * (seat_inr - 3);
        }

        return x;
        
    }

    /// <summary>
    /// Seats 1 to 8 start at -61.4, spaced 1.07 apart, so seat 8 gives -53.91. Seat 9 is fixed at
    /// -49.95, and any higher seat returns the unchanged x field.
    /// </summary>
    public float cinema3x(int seat_inr)
    {
        
        if (seat_inr < 9)
        {
            x = -61.4f;
            x = x + (float)1.07 * (seat_inr - 1);
        }

        else if (seat_inr == 9)
        {
            x = -49.95f;            
        }
        return x;
       
    }

    /// <summary>
    /// Three blocks cover all seat numbers. Seats up to 6 start at 12.2 with a 0.65 step, so seat 6
    /// gives 15.45. Seats 7 to 19 start at 17.4 with a 0.75 step, so seat 19 gives 26.4. Seats from
    /// 20 start at 28.3 with a 0.65 step, so seat 25 gives 31.55.
    /// </summary>
    public float cinema8x(int seat_inr)
    {

        if (seat_inr < 7)
        {
            x = 12.2f;
            x = x + (float)0.65 * (seat_inr - 1);
        }

        else if (seat_inr < 20)
        {
            x = (float)17.4;
            x = x + (float)0.75 * (seat_inr - 7);
        }

        else
        {
            x = (float)28.3;
            x = x + (float)0.65 * (seat_inr - 20);
        }

        return x;
       
    }

    /// <summary>
    /// Maps the height value to one of 21 five-wide bands, starting at 100 to 104 and ending at 200
    /// to 204. It counts loop passes until the band matches, so a ends as the band index plus one.
    /// </summary>
    public float cinemay(int seat_inhei)
    {
        int a = 0;

        for (int i = 100; i <= 200; i = i + 5)
        {
            // For 112, the first two passes fail and raise a to 2. The pass at i = 110 matches,
            // making a 3 and the result 0.044.
            if (seat_inhei <= i + 4 && seat_inhei >= i)
            {
                a++;
                break;
            }
            a++;
        }

        // Each band adds 0.022, so band 100 to 104 adds 0. A value below 100 or above 204 never
        // matches, runs all 21 passes and yields 0.44, the same as the top band.
        return 0.022f * (a - 1);

    }


}
