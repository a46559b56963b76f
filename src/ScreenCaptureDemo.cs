/*
 * Small window showing the product title, with a link that opens the product's demo URL through
 * the shell.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using CalriVik;

namespace ScreenCaptureDemo
{
    public partial class ScreenCaptureDemo : Form
    {
        private Product product;

        public ScreenCaptureDemo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be called before the link is clicked; until then product is null.
        /// </summary>
        public void SetProduct(Product pd)
        {
            product = pd;
            labelTitle.Text = pd.pd_title;
        }

        private void linkLabelDemo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Any failure to start, including a null product or URL, is caught and ignored, so the
            // click then does nothing.
            try
            {
                Process.Start(product.pd_demo_url);
            }
            catch (Exception)
            {
                // error
            }
        }
    }
}
