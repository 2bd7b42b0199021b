/*
 * Builds the player's plate from clicks and settles a finished order. Each clickable object with
 * this script is told apart by its GameObject name. A click shows the matching plate object and
 * clears that ingredient's static flag, so true means "not placed yet". order.OnMouseDown reads
 * these flags to judge a delivery and sets order.berhasil. The next Update here hides the plate,
 * restores the flags, counts the customer and raises nambahDuit for score. Timer.ulang triggers a
 * full reset, which raises siapp and siappp for score and order to consume.
 */
using UnityEngine;

public class baseControl : MonoBehaviour
{
    /// <summary>
    /// Plate-side display objects, one per ingredient. Each is shown when placed and hidden by
    /// remove or after a successful delivery.
    /// </summary>
    public GameObject plateObj;
    public GameObject nasiObj;
    public GameObject kerupukObj;
    public GameObject bawangObj;
    public GameObject telurObj;
    public GameObject ayamObj;
    public GameObject tempeObj;
    public GameObject timunObj;
    public static string orderan;
    /// <summary>
    /// Availability flags: true means the ingredient can still be placed, false means it is on the
    /// plate. order.OnMouseDown compares the whole set against the requested dish.
    /// </summary>
    public static bool nasi = true;
    public static bool piring = true;
    public static bool kerupuk = true;
    public static bool bawang = true;
    public static bool telur = true;
    public static bool ayam = true;
    public static bool tempe = true;
    public static bool timun = true;
    /// <summary>
    /// One-shot signal set once per served customer; score.Update adds 100 and clears it.
    /// </summary>
    public static bool nambahDuit = false;
    /// <summary>
    /// Set after a retry reset; score.Update zeroes its displayed score texts and clears it.
    /// </summary>
    public static bool siapp = false;
    /// <summary>
    /// Set alongside siapp; order.Update calls clearAll and clears it, so a fresh customer is
    /// spawned.
    /// </summary>
    public static bool siappp = false;

    // Start is called before the first frame update
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        // Consuming ulang here empties the plate and passes the reset on to score and order
        // through siapp and siappp.
        if(Timer.ulang)
        {
            remove();
            Timer.ulang = false;
            siapp = true;
            siappp = true;
        }

        // Each block handles one order.number (dish 0 here: plate, nasi, ayam, bawang) and resets
        // only the flags that dish uses. The others are already true, because order.OnMouseDown
        // only sets berhasil when every unused flag is still true. Setting berhasil back to false
        // inside the block stops later blocks from firing in the same frame.
        if(order.berhasil && order.number == 0)
        {
            plateObj.SetActive(false);
            nasiObj.SetActive(false);
            ayamObj.SetActive(false);
            bawangObj.SetActive(false);

            piring = true;
            nasi = true;
            ayam = true;
            bawang = true;

            // Counting the customer, raising customerIN so order spawns the next one, and raising
            // nambahDuit for the 100-point score bump. Both Gameplay strings go back to "empty",
            // so a new plate must be placed before any topping.
            order.jumlahCustomer++;
            order.berhasil = false;
            order.customerIN = true;
            nambahDuit = true;
            Gameplay.cuttingboardS1 = "empty";
            Gameplay.selectedSlot = "empty";
        }
        // Dish 1: timun on top of the plate, nasi and bawang that every dish shares.
        if(order.berhasil && order.number == 1)
        {
            plateObj.SetActive(false);
            nasiObj.SetActive(false);
            bawangObj.SetActive(false);
            timunObj.SetActive(false);

            piring = true;
            nasi = true;
            timun = true;
            bawang = true;

            order.jumlahCustomer++;
            order.berhasil = false;
            order.customerIN = true;
            nambahDuit = true;
            Gameplay.cuttingboardS1 = "empty";
            Gameplay.selectedSlot = "empty";
        }
        // Dish 2: tempe on top of the shared plate, nasi and bawang.
        if(order.berhasil && order.number == 2)
        {
            plateObj.SetActive(false);
            nasiObj.SetActive(false);
            bawangObj.SetActive(false);
            tempeObj.SetActive(false);

            piring = true;
            nasi = true;
            tempe = true;
            bawang = true;

            order.jumlahCustomer++;
            order.berhasil = false;
            order.customerIN = true;
            nambahDuit = true;
            Gameplay.cuttingboardS1 = "empty";
            Gameplay.selectedSlot = "empty";
        }
        // Dish 3: telur on top of the shared plate, nasi and bawang.
        if(order.berhasil && order.number == 3)
        {
            plateObj.SetActive(false);
            nasiObj.SetActive(false);
            bawangObj.SetActive(false);
            telurObj.SetActive(false);

            piring = true;
            nasi = true;
            telur = true;
            bawang = true;

            order.jumlahCustomer++;
            order.berhasil = false;
            order.customerIN = true;
            nambahDuit = true;
            Gameplay.cuttingboardS1 = "empty";
            Gameplay.selectedSlot = "empty";
        }
        // Dish 5, ayam and telur, is tested before dish 4. Since number holds a single value, the
        // order of the blocks does not change which one runs.
        if(order.berhasil && order.number == 5)
        {
            plateObj.SetActive(false);
            nasiObj.SetActive(false);
            bawangObj.SetActive(false);
            ayamObj.SetActive(false);
            telurObj.SetActive(false);

            piring = true;
            nasi = true;
            ayam = true;
            telur = true;
            bawang = true;

            order.jumlahCustomer++;
            order.berhasil = false;
            order.customerIN = true;
            nambahDuit = true;
            Gameplay.cuttingboardS1 = "empty";
            Gameplay.selectedSlot = "empty";
        }
        // Dish 4: kerupuk on top of the shared plate, nasi and bawang.
        if(order.berhasil && order.number == 4)
        {
            plateObj.SetActive(false);
            nasiObj.SetActive(false);
            bawangObj.SetActive(false);
            kerupukObj.SetActive(false);

            piring = true;
            nasi = true;
            kerupuk = true;
            bawang = true;

            order.jumlahCustomer++;
            order.berhasil = false;
            order.customerIN = true;
            nambahDuit = true;
            Gameplay.cuttingboardS1 = "empty";
            Gameplay.selectedSlot = "empty";
        }
        // Dish 6: ayam and kerupuk on top of the shared three.
        if(order.berhasil && order.number == 6)
        {
            plateObj.SetActive(false);
            nasiObj.SetActive(false);
            bawangObj.SetActive(false);
            ayamObj.SetActive(false);
            kerupukObj.SetActive(false);

            piring = true;
            nasi = true;
            ayam = true;
            kerupuk = true;
            bawang = true;

            order.jumlahCustomer++;
            order.berhasil = false;
            order.customerIN = true;
            nambahDuit = true;
            Gameplay.cuttingboardS1 = "empty";
            Gameplay.selectedSlot = "empty";
        }
        // Dish 7: ayam and tempe on top of the shared three.
        if(order.berhasil && order.number == 7)
        {
            plateObj.SetActive(false);
            nasiObj.SetActive(false);
            bawangObj.SetActive(false);
            ayamObj.SetActive(false);
            tempeObj.SetActive(false);

            piring = true;
            nasi = true;
            ayam = true;
            bawang = true;
            tempe = true;

            order.jumlahCustomer++;
            order.berhasil = false;
            order.customerIN = true;
            nambahDuit = true;
            Gameplay.cuttingboardS1 = "empty";
            Gameplay.selectedSlot = "empty";
        }
        // Dish 8: ayam and timun on top of the shared three.
        if(order.berhasil && order.number == 8)
        {
            plateObj.SetActive(false);
            nasiObj.SetActive(false);
            bawangObj.SetActive(false);
            ayamObj.SetActive(false);
            timunObj.SetActive(false);

            piring = true;
            nasi = true;
            timun = true;
            ayam = true;
            bawang = true;

            order.jumlahCustomer++;
            order.berhasil = false;
            order.customerIN = true;
            nambahDuit = true;
            Gameplay.cuttingboardS1 = "empty";
            Gameplay.selectedSlot = "empty";
        }
        // Dish 9: timun and tempe on top of the shared three.
        if(order.berhasil && order.number == 9)
        {
            plateObj.SetActive(false);
            nasiObj.SetActive(false);
            bawangObj.SetActive(false);
            timunObj.SetActive(false);
            tempeObj.SetActive(false);

            piring = true;
            nasi = true;
            timun = true;
            tempe = true;
            bawang = true;

            order.jumlahCustomer++;
            order.berhasil = false;
            order.customerIN = true;
            nambahDuit = true;
            Gameplay.cuttingboardS1 = "empty";
            Gameplay.selectedSlot = "empty";
        }
        // Dish 10: timun and telur on top of the shared three.
        if(order.berhasil && order.number == 10)
        {
            plateObj.SetActive(false);
            nasiObj.SetActive(false);
            bawangObj.SetActive(false);
            timunObj.SetActive(false);
            telurObj.SetActive(false);

            piring = true;
            nasi = true;
            timun = true;
            bawang = true;
            telur = true;

            order.jumlahCustomer++;
            order.berhasil = false;
            order.customerIN = true;
            nambahDuit = true;
            Gameplay.cuttingboardS1 = "empty";
            Gameplay.selectedSlot = "empty";
        }
        // Dish 11: telur and kerupuk on top of the shared three.
        if(order.berhasil && order.number == 11)
        {
            plateObj.SetActive(false);
            nasiObj.SetActive(false);
            bawangObj.SetActive(false);
            telurObj.SetActive(false);
            kerupukObj.SetActive(false);

            piring = true;
            nasi = true;
            telur = true;
            kerupuk = true;
            bawang = true;

            order.jumlahCustomer++;
            order.berhasil = false;
            order.customerIN = true;
            nambahDuit = true;
            Gameplay.cuttingboardS1 = "empty";
            Gameplay.selectedSlot = "empty";
        }
        // Dish 12: kerupuk and tempe on top of the shared three.
        if(order.berhasil && order.number == 12)
        {
            plateObj.SetActive(false);
            nasiObj.SetActive(false);
            bawangObj.SetActive(false);
            kerupukObj.SetActive(false);
            tempeObj.SetActive(false);

            piring = true;
            nasi = true;
            kerupuk = true;
            bawang = true;
            tempe = true;

            order.jumlahCustomer++;
            order.berhasil = false;
            order.customerIN = true;
            nambahDuit = true;
            Gameplay.cuttingboardS1 = "empty";
            Gameplay.selectedSlot = "empty";
        }


    }

    /// <summary>
    /// Every ingredient source and the bin share this handler. The name test picks the branch, and
    /// every branch is skipped while Timer.isPause is set.
    /// </summary>
    void OnMouseDown()
    {    

        // The plate must come first. It sets cuttingboardS1 to "bolehtarotopping", which every
        // other ingredient branch requires, and setting piring false blocks a second plate.
        if(this.gameObject.name == "base_piring" && piring && !Timer.isPause)
        {  
            plateObj.SetActive(true);
            Gameplay.cuttingboardS1 = "bolehtarotopping";
            piring = false;
        }

        // Nasi also records "nasiudahada" in selectedSlot, which the bawang branch checks, so
        // bawang can only follow nasi.
        if(this.gameObject.name == "base_nasi" && Gameplay.cuttingboardS1 == "bolehtarotopping" && nasi && !Timer.isPause)
        {
            nasiObj.SetActive(true);
            Gameplay.selectedSlot = "nasiudahada";
            nasi = false;
        }

        // Bawang needs both the plate state and nasi already placed. Clicking it earlier does
        // nothing and leaves its flag true.
        if(this.gameObject.name == "base_bawang" && bawang && !Timer.isPause)
        {
            if(Gameplay.cuttingboardS1 == "bolehtarotopping")
            {
                if(Gameplay.selectedSlot == "nasiudahada")
                {
                    bawangObj.SetActive(true);
                    bawang = false;
                }
            }
        }

        // Telur, kerupuk, tempe, ayam and timun each need only the plate. Setting the flag false
        // stops a second placement of the same item.
        if(this.gameObject.name == "base_telur" && telur && !Timer.isPause)
        {
            if(Gameplay.cuttingboardS1 == "bolehtarotopping" )
            {
                telurObj.SetActive(true);
                telur = false;
            }
        }

        if(this.gameObject.name == "base_kerupuk" && kerupuk && !Timer.isPause)
        {
            if(Gameplay.cuttingboardS1 == "bolehtarotopping")
            {
                kerupukObj.SetActive(true);
                kerupuk = false;
            }
        }

        if(this.gameObject.name == "base_tempe" && tempe && !Timer.isPause)
        {
            if(Gameplay.cuttingboardS1 == "bolehtarotopping")
            {
                tempeObj.SetActive(true);
                tempe = false;
            }
        }

        if(this.gameObject.name == "base_ayam" && ayam && !Timer.isPause)
        {
            if(Gameplay.cuttingboardS1 == "bolehtarotopping")
            {    
                ayamObj.SetActive(true);
                ayam = false;
            }
        }

        if(this.gameObject.name == "base_timun" && timun && !Timer.isPause)
        {
            if(Gameplay.cuttingboardS1 == "bolehtarotopping")
            {    
                timunObj.SetActive(true);
                timun = false;
            }
        }

        // The bin discards the whole plate so the player can start over on the same order.
        if(this.gameObject.name == "bin_sampah" && !Timer.isPause)
        {
            remove();
        }
    }

    /// <summary>
    /// Restores every availability flag to true, hides all eight plate objects and sets both
    /// Gameplay strings back to "empty". This returns the board to its state before the plate
    /// click.
    /// </summary>
    void remove()
    {
        nasi = true;
        piring = true;
        bawang = true;
        telur = true;
        kerupuk = true;
        tempe = true;
        ayam = true;
        timun = true;

        plateObj.SetActive(false);
        nasiObj.SetActive(false);
        bawangObj.SetActive(false);
        telurObj.SetActive(false);
        kerupukObj.SetActive(false);
        tempeObj.SetActive(false);
        ayamObj.SetActive(false);
        timunObj.SetActive(false);

        Gameplay.cuttingboardS1 = "empty";
        Gameplay.selectedSlot = "empty";
    }


}
