/*
 * Spawns customers with a random dish request and judges deliveries against the plate built in
 * baseControl. Whenever customerIN is true, checkForCustomer shows one of two customer objects in
 * turn, draws number from 0 to 12 and displays that dish's order objects. A click on the customer
 * compares baseControl's flags with the dish. On an exact match it restores patience, hides the
 * customer and order, and sets berhasil, which baseControl.Update turns into a served customer and
 * a new customerIN. Running out of patience or a retry reset goes through clearAll instead.
 */
using UnityEngine;

public class order : MonoBehaviour
{
    /// <summary>
    /// Gate for checkForCustomer: true asks for a new customer and spawning clears it. clearAll and
    /// baseControl's delivery handling raise it again.
    /// </summary>
    public static bool customerIN = true; 
    /// <summary>
    /// Number of customers spawned. Its parity picks CustomerObj1 (even) or CustomerObj2 (odd), so
    /// the two alternate.
    /// </summary>
    public static int customerDatang = 0;
    /// <summary>
    /// Served-customer count, incremented by baseControl, zeroed by Timer.retryGame and shown by
    /// Timer at game over.
    /// </summary>
    public static int jumlahCustomer = 0;
    /// <summary>
    /// Set here on a correct delivery and cleared by baseControl.Update in the frame that processes
    /// it.
    /// </summary>
    public static bool berhasil = false;
    /// <summary>
    /// Order display objects showing the requested dish, separate from baseControl's plate objects.
    /// </summary>
    public GameObject plateObj1;
    public GameObject nasiObj1;
    public GameObject kerupukObj1;
    public GameObject bawangObj1;
    public GameObject telurObj1;
    public GameObject ayamObj1;
    public GameObject tempeObj1;
    public GameObject timunObj1;
    /// <summary>
    /// The requested dish index, 0 to 12, shared statically. spawnOrderan, OnMouseDown and
    /// baseControl.Update all branch on it.
    /// </summary>
    public static int number;
    public GameObject CustomerObj1;
    public GameObject CustomerObj2;


    // Start is called before the first frame update
    void Start()
    {
        clearAll();
    }

    // Update is called once per frame
    void Update()
    {
        // checkForCustomer runs before the reset checks, so after a clearAll the new customer
        // appears on the next frame.
        checkForCustomer();
        // Retry reset relayed from Timer.ulang through baseControl.
        if(baseControl.siappp)
        {
            clearAll();
            baseControl.siappp = false;
        }
        // Patience ran out: the customer leaves without scoring, and clearAll restores patience to
        // 24 s and raises customerIN for a replacement.
        if(customerpatient.bolehclearall)
        {
            CustomerObj1.SetActive(false);
            CustomerObj2.SetActive(false);
            customerpatient.bolehclearall = false;
            clearAll();
        }
        

    }

    /// <summary>
    /// Hides both customers and every order object, then asks for a new customer with full
    /// patience. It does not touch score, number or the player's plate.
    /// </summary>
    public void clearAll()
    {
        CustomerObj1.SetActive(false);
        CustomerObj2.SetActive(false);
        plateObj1.SetActive(false);
        nasiObj1.SetActive(false);
        kerupukObj1.SetActive(false);
        bawangObj1.SetActive(false);
        telurObj1.SetActive(false);
        tempeObj1.SetActive(false);
        timunObj1.SetActive(false);
        ayamObj1.SetActive(false);
        customerIN = true;
        // Restarting the bar here gives whichever customer spawns next the full 24 s.
        customerpatient.patient = 24f;
    } 

    /// <summary>
    /// Does nothing until customerIN is set. Each spawn clears it, so one customer is spawned per
    /// request.
    /// </summary>
    private void checkForCustomer()
    {
        if(customerIN)
        {
            // Even count shows CustomerObj1 and odd shows CustomerObj2; the two branches are
            // otherwise alike. Example: after three spawns customerDatang is 3, so the next
            // request shows CustomerObj2.
            if(customerDatang % 2 == 0)
            {
                customerDatang++;
                CustomerObj1.SetActive(true);
                customerIN = false;

                // The int overload of Random.Range excludes the upper bound, so number is 0 to 12,
                // one value per dish in spawnOrderan.
                number = UnityEngine.Random.Range(0, 13);

                // Hiding every order object first keeps pieces of the previous dish from staying
                // visible beside the new one.
                plateObj1.SetActive(false);
                nasiObj1.SetActive(false);
                kerupukObj1.SetActive(false);
                bawangObj1.SetActive(false);
                telurObj1.SetActive(false);
                tempeObj1.SetActive(false);
                timunObj1.SetActive(false);
                ayamObj1.SetActive(false);

                spawnOrderan(); 

                
            }else if(customerDatang % 2 == 1)
            {
                customerDatang++;
                CustomerObj2.SetActive(true);
                customerIN = false;
                
                number = UnityEngine.Random.Range(0, 13);

                plateObj1.SetActive(false);
                nasiObj1.SetActive(false);
                kerupukObj1.SetActive(false);
                bawangObj1.SetActive(false);
                telurObj1.SetActive(false);
                tempeObj1.SetActive(false);
                timunObj1.SetActive(false);
                ayamObj1.SetActive(false);

                spawnOrderan(); 
            }
        }
    }

    /// <summary>
    /// Shows the order objects for number. Every dish has plate, nasi and bawang, plus one or two
    /// of ayam, timun, tempe, telur and kerupuk. A value outside 0 to 12 shows nothing.
    /// </summary>
    void spawnOrderan()
    {
        if(number == 0)
        {
            plateObj1.SetActive(true);
            nasiObj1.SetActive(true);
            ayamObj1.SetActive(true);
            bawangObj1.SetActive(true);

        }
        if(number == 1)
        {
            plateObj1.SetActive(true);
            nasiObj1.SetActive(true);
            bawangObj1.SetActive(true);
            timunObj1.SetActive(true);

            
        }
        if(number == 2)
        {
            plateObj1.SetActive(true);
            nasiObj1.SetActive(true);
            bawangObj1.SetActive(true);
            tempeObj1.SetActive(true);

        }
        if(number == 3)
        {
            plateObj1.SetActive(true);
            nasiObj1.SetActive(true);
            bawangObj1.SetActive(true);
            telurObj1.SetActive(true);

            
        }
        if(number == 4)
        {
            plateObj1.SetActive(true);
            nasiObj1.SetActive(true);
            bawangObj1.SetActive(true);
            kerupukObj1.SetActive(true);

            
        }
        if(number == 5)
        {
            plateObj1.SetActive(true);
            nasiObj1.SetActive(true);
            bawangObj1.SetActive(true);
            ayamObj1.SetActive(true);
            telurObj1.SetActive(true);

            
        }
        if(number == 6)
        {
            plateObj1.SetActive(true);
            nasiObj1.SetActive(true);
            bawangObj1.SetActive(true);
            ayamObj1.SetActive(true);
            kerupukObj1.SetActive(true);

            
        }
        if(number == 7)
        {
            plateObj1.SetActive(true);
            nasiObj1.SetActive(true);
            bawangObj1.SetActive(true);
            ayamObj1.SetActive(true);
            tempeObj1.SetActive(true);

            
        }
        if(number == 8)
        {
            plateObj1.SetActive(true);
            nasiObj1.SetActive(true);
            bawangObj1.SetActive(true);
            ayamObj1.SetActive(true);
            timunObj1.SetActive(true);

            
        }
        if(number == 9)
        {
            plateObj1.SetActive(true);
            nasiObj1.SetActive(true);
            bawangObj1.SetActive(true);
            timunObj1.SetActive(true);
            tempeObj1.SetActive(true);

            
        }
        if(number == 10)
        {
            plateObj1.SetActive(true);
            nasiObj1.SetActive(true);
            bawangObj1.SetActive(true);
            timunObj1.SetActive(true);
            telurObj1.SetActive(true);

           
        }
        if(number == 11)
        {
            plateObj1.SetActive(true);
            nasiObj1.SetActive(true);
            bawangObj1.SetActive(true);
            telurObj1.SetActive(true);
            kerupukObj1.SetActive(true);

           
        }
        if(number == 12)
        {
            plateObj1.SetActive(true);
            nasiObj1.SetActive(true);
            bawangObj1.SetActive(true);
            kerupukObj1.SetActive(true);
            tempeObj1.SetActive(true);

           
        }

    }
    
    /// <summary>
    /// Handles a delivery click on an object named "cust2" or "belum sad". Every dish requires
    /// piring, nasi and bawang placed (flag false), plus its own toppings, while every other flag
    /// must still be true. A missing or extra item matches no branch, and the customer keeps
    /// waiting.
    /// </summary>
    void OnMouseDown()
    {
        if(this.gameObject.name == "cust2" || this.gameObject.name == "belum sad")
        {
            // Dish 0 needs ayam placed, with kerupuk, tempe, timun and telur untouched.
            if(number == 0 && !Timer.isPause)
            {
                if(!baseControl.piring && !baseControl.nasi && !baseControl.ayam && baseControl.kerupuk && !baseControl.bawang && baseControl.tempe && baseControl.timun && baseControl.telur)
                {
                    // Restoring patience here keeps customerpatient from raising bolehclearall
                    // while the delivery is being processed.
                    customerpatient.patient = 24f;

                    Debug.Log("berhasil.");
                    CustomerObj1.SetActive(false);
                    CustomerObj2.SetActive(false);
                    // berhasil hands over to baseControl.Update, which clears the plate, counts
                    // the customer and raises customerIN for the next one.
                    berhasil = true;

                    // Hides the order display that spawnOrderan showed for this dish.
                    plateObj1.SetActive(false);
                    nasiObj1.SetActive(false);
                    ayamObj1.SetActive(false);
                    bawangObj1.SetActive(false);
                    
                }

            }
            // Dish 1 needs timun placed, with ayam, kerupuk, tempe and telur untouched.
            if(number == 1 && !Timer.isPause)
            {
                if(!baseControl.piring && !baseControl.nasi && baseControl.ayam && baseControl.kerupuk && !baseControl.bawang && baseControl.tempe && !baseControl.timun && baseControl.telur)
                {
                    customerpatient.patient = 24f;

                    Debug.Log("berhasil.");
                    CustomerObj1.SetActive(false);
                    CustomerObj2.SetActive(false);
                    berhasil = true;

                    plateObj1.SetActive(false);
                    nasiObj1.SetActive(false);
                    bawangObj1.SetActive(false);
                    timunObj1.SetActive(false);
                    
                }

            }
            // Dish 2 needs tempe placed, with ayam, kerupuk, timun and telur untouched.
            if(number == 2 && !Timer.isPause)
            {
                if(!baseControl.piring && !baseControl.nasi && baseControl.ayam && baseControl.kerupuk && !baseControl.bawang && !baseControl.tempe && baseControl.timun && baseControl.telur)
                {
                    customerpatient.patient = 24f;

                    Debug.Log("berhasil.");
                    CustomerObj1.SetActive(false);
                    CustomerObj2.SetActive(false);
                    berhasil = true;

                    plateObj1.SetActive(false);
                    nasiObj1.SetActive(false);
                    bawangObj1.SetActive(false);
                    tempeObj1.SetActive(false);

                }

            }
            // Dish 3 needs telur placed, with ayam, kerupuk, tempe and timun untouched.
            if(number == 3 && !Timer.isPause)
            {
                if(!baseControl.piring && !baseControl.nasi && baseControl.ayam && baseControl.kerupuk && !baseControl.bawang && baseControl.tempe && baseControl.timun && !baseControl.telur)
                {
                    customerpatient.patient = 24f;

                    Debug.Log("berhasil.");
                    CustomerObj1.SetActive(false);
                    CustomerObj2.SetActive(false);
                    berhasil = true;

                    plateObj1.SetActive(false);
                    nasiObj1.SetActive(false);
                    bawangObj1.SetActive(false);
                    telurObj1.SetActive(false);

                }

            }
            // Dish 4 needs kerupuk placed, with ayam, tempe, timun and telur untouched.
            if(number == 4 && !Timer.isPause)
            {
                if(!baseControl.piring && !baseControl.nasi && baseControl.ayam && !baseControl.kerupuk && !baseControl.bawang && baseControl.tempe && baseControl.timun && baseControl.telur)
                {
                    customerpatient.patient = 24f;

                    Debug.Log("berhasil.");
                    CustomerObj1.SetActive(false);
                    CustomerObj2.SetActive(false);
                    berhasil = true;
                    plateObj1.SetActive(false);
                    nasiObj1.SetActive(false);
                    bawangObj1.SetActive(false);
                    kerupukObj1.SetActive(false);

                }

            }
            // Dish 5 needs ayam and telur placed, with kerupuk, tempe and timun untouched.
            if(number == 5 && !Timer.isPause)
            {
                if(!baseControl.piring && !baseControl.nasi && !baseControl.ayam && baseControl.kerupuk && !baseControl.bawang && baseControl.tempe && baseControl.timun && !baseControl.telur)
                {
                    customerpatient.patient = 24f;

                    Debug.Log("berhasil.");
                    CustomerObj1.SetActive(false);
                    CustomerObj2.SetActive(false);
                    berhasil = true;

                    plateObj1.SetActive(false);
                    nasiObj1.SetActive(false);
                    bawangObj1.SetActive(false);
                    ayamObj1.SetActive(false);
                    telurObj1.SetActive(false);

                }

            }
            // Dish 6 needs ayam and kerupuk placed, with tempe, timun and telur untouched.
            if(number == 6 && !Timer.isPause)
            {
                if(!baseControl.piring && !baseControl.nasi && !baseControl.ayam && !baseControl.kerupuk && !baseControl.bawang && baseControl.tempe && baseControl.timun && baseControl.telur)
                {
                    customerpatient.patient = 24f;

                    Debug.Log("berhasil.");
                    CustomerObj1.SetActive(false);
                    CustomerObj2.SetActive(false);
                    berhasil = true;

                    plateObj1.SetActive(false);
                    nasiObj1.SetActive(false);
                    bawangObj1.SetActive(false);
                    ayamObj1.SetActive(false);
                    kerupukObj1.SetActive(false);

                }

            }
            // Dish 7 needs ayam and tempe placed, with kerupuk, timun and telur untouched.
            if(number == 7 && !Timer.isPause)
            {
                if(!baseControl.piring && !baseControl.nasi && !baseControl.ayam && baseControl.kerupuk && !baseControl.bawang && !baseControl.tempe && baseControl.timun && baseControl.telur)
                {
                    customerpatient.patient = 24f;

                    Debug.Log("berhasil.");
                    CustomerObj1.SetActive(false);
                    CustomerObj2.SetActive(false);
                    berhasil = true;

                    plateObj1.SetActive(false);
                    nasiObj1.SetActive(false);
                    bawangObj1.SetActive(false);
                    ayamObj1.SetActive(false);
                    tempeObj1.SetActive(false);

                }

            }
            // Dish 8 needs ayam and timun placed, with kerupuk, tempe and telur untouched.
            if(number == 8 && !Timer.isPause)
            {
                if(!baseControl.piring && !baseControl.nasi && !baseControl.ayam && baseControl.kerupuk && !baseControl.bawang && baseControl.tempe && !baseControl.timun && baseControl.telur)
                {
                    customerpatient.patient = 24f;

                    Debug.Log("berhasil.");
                    CustomerObj1.SetActive(false);
                    CustomerObj2.SetActive(false);
                    berhasil = true;

                    plateObj1.SetActive(false);
                    nasiObj1.SetActive(false);
                    bawangObj1.SetActive(false);
                    ayamObj1.SetActive(false);
                    timunObj1.SetActive(false);

                }

            }
            // Dish 9 needs tempe and timun placed, with ayam, kerupuk and telur untouched.
            if(number == 9 && !Timer.isPause)
            {
                if(!baseControl.piring && !baseControl.nasi && baseControl.ayam && baseControl.kerupuk && !baseControl.bawang && !baseControl.tempe && !baseControl.timun && baseControl.telur)
                {
                    customerpatient.patient = 24f;

                    Debug.Log("berhasil.");
                    CustomerObj1.SetActive(false);
                    CustomerObj2.SetActive(false);
                    berhasil = true;

                    plateObj1.SetActive(false);
                    nasiObj1.SetActive(false);
                    bawangObj1.SetActive(false);
                    timunObj1.SetActive(false);
                    tempeObj1.SetActive(false);

                }

            }
            // Dish 10 needs timun and telur placed, with ayam, kerupuk and tempe untouched.
            if(number == 10 && !Timer.isPause)
            {
                if(!baseControl.piring && !baseControl.nasi && baseControl.ayam && baseControl.kerupuk && !baseControl.bawang && baseControl.tempe && !baseControl.timun && !baseControl.telur)
                {
                    customerpatient.patient = 24f;

                    Debug.Log("berhasil.");
                    CustomerObj1.SetActive(false);
                    CustomerObj2.SetActive(false);
                    berhasil = true;

                    plateObj1.SetActive(false);
                    nasiObj1.SetActive(false);
                    bawangObj1.SetActive(false);
                    timunObj1.SetActive(false);
                    telurObj1.SetActive(false);

                }

            }
            // Dish 11 needs kerupuk and telur placed, with ayam, tempe and timun untouched.
            if(number == 11 && !Timer.isPause)
            {
                if(!baseControl.piring && !baseControl.nasi && baseControl.ayam && !baseControl.kerupuk && !baseControl.bawang && baseControl.tempe && baseControl.timun && !baseControl.telur)
                {
                    customerpatient.patient = 24f;

                    Debug.Log("berhasil.");
                    CustomerObj1.SetActive(false);
                    CustomerObj2.SetActive(false);
                    berhasil = true;

                    plateObj1.SetActive(false);
                    nasiObj1.SetActive(false);
                    bawangObj1.SetActive(false);
                    telurObj1.SetActive(false);
                    kerupukObj1.SetActive(false);

                }

            }
            // Dish 12 needs kerupuk and tempe placed, with ayam, timun and telur untouched.
            if(number == 12 && !Timer.isPause)
            {

                if(!baseControl.piring && !baseControl.nasi && baseControl.ayam && !baseControl.kerupuk && !baseControl.bawang && !baseControl.tempe && baseControl.timun && baseControl.telur)
                {
                    customerpatient.patient = 24f;

                    Debug.Log("berhasil.");
                    CustomerObj1.SetActive(false);
                    CustomerObj2.SetActive(false);
                    berhasil = true;

                    plateObj1.SetActive(false);
                    nasiObj1.SetActive(false);
                    bawangObj1.SetActive(false);
                    kerupukObj1.SetActive(false);
                    tempeObj1.SetActive(false);
                }

                


            }
            


        }   
            
    }

}
