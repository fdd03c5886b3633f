/*
 * Drives a UI Text with a sequence of text pages: Start finds the Text component on this object,
 * shows a title and fills the page array, then each outside call to FlipPage shows the next page.
 * Pages sit in a fixed array whose unfilled slots stay null, and those nulls mark where the
 * sequence ends. Start must run before FlipPage, because both the Text reference and the array are
 * set there.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShowWords : MonoBehaviour
{
    private Transform _transform;
    private Text _text;

    /// <summary>
    /// Only indices 0 to 19 get text, so slots 20 to 199 stay null.
    /// </summary>
    string[] pages;
    /// <summary>
    /// Index of the page that the next FlipPage call will show.
    /// </summary>
    int currentPage;

	// Use this for initialization
	void Start ()
    {
        _transform = gameObject.GetComponent<Transform>();
        // Looking the component up through the Transform finds the Text on the same game object.
        _text = _transform.GetComponent<Text>();
        // This title stays visible until the first FlipPage call replaces it.
        _text.text = "How to how to match the curtain that occupy the home";
        // The size caps how many pages can be stored, and the null entries after the last filled
        // page act as the end marker.
        pages = new string[200];
        LoadPages();
	}

    /// <summary>
    /// Slots are filled one after another with no gaps, since FlipPage stops at the first null that
    /// follows the current page.
    /// </summary>
    void LoadPages()
    {
        pages[0] = "Curtain is closely bound up of the life that occupy the home, it's use to block the sun and adjust indoor light shade.";
        pages[1] = "The curtain occupies a large area in the bedroom, and it is in the brightest area.";
        pages[2] = "In order to form a unified and harmonious beauty of environment, we should choice the interior walls to keep the ground and display color matched, ";
        pages[3] = "In Generally,The design of the sitting-room curtain should match with the sofa in The modern style of decoration, the color of the curtain is brown golden more deep coffee and so on in the European style ";
        pages[4] = "We, Northpine Staging Co,provide the cheap room divider wholesale with the Professional design and beautiful appearance.Pipe and drape uses a limited number of components that are connected together to build up the Curtain.";
        pages[5] = "The basic components are bases, uprights, Cross Bar and draperies. All kinds of color are availble.";
        pages[6] = "Why purchase from Brightfold";
        pages[7] = "1. Reliability";
        pages[8] = "We have been designing and manufacturing flight Pipe and drape for near 20 years.";
        pages[9] = "Our leading design teams and strict quality control systems ensure each product from Brightfold is reliable and ideal deals.";
        pages[10] = "Our quality products have well met demands of all clients around the world.";
        pages[11] = "2.Faster Delivery";
        pages[12] = "With our own factory and product line, Brightfold can ensure the fastest delivery in the industry.";
        pages[13] = "What’s more, we have accumulated rich resources in shipping channels, which also promise our fastest delivery time. ";
        pages[14] = " Our standard cases can be finished within 7days and those custom-made within 8 days.";
        pages[15] = "3.Low Price ";
        pages[16] = "We are committed to providing the most affordable products for all customers.";
        pages[17] = "We have our own factory and massive production line.";
        pages[18] = "This ensures that we can procure all materials at much lower price than our competitors.";
        pages[19] = "We promise all products from Brightfold are the most affordable in the industry";
    }

    /// <summary>
    /// Shows pages[currentPage] and then advances while a filled page follows. currentPage starts at 0
    /// as an int field default, so the first call shows page 0 and the twentieth and later show page 19.
    /// </summary>
    public void FlipPage()
    {
        _text.text = pages[currentPage];       
        // Moving only onto a filled slot means the Text is never set to null.
        if (pages[currentPage + 1] != null) currentPage++;
    }

	// Update is called once per frame
	void Update ()
	{
	}
}
