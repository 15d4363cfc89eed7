#pragma warning disable 1591

namespace GameGarage.Pages.BrickBreaker
{
    #line hidden
    using System;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Builder;
    using Microsoft.AspNetCore.Hosting;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Mvc.TagHelpers;
    using Microsoft.AspNetCore.Mvc.RazorPages;
#nullable restore
#line 1 "/home/eltator/Documents/GameGarage/Pages/_ViewStart.cshtml"
using Microsoft.AspNetCore.Mvc.RazorPages;

#line default
#line hidden
#nullable disable
#nullable restore
#line 2 "/home/eltator/Documents/GameGarage/Pages/_ViewStart.cshtml"
using Microsoft.AspNetCore.Mvc.Rendering;

#line default
#line hidden
#nullable disable
#nullable restore
#line 8 "/home/eltator/Documents/GameGarage/Pages/_ViewImports.cshtml"
using GameGarage.Data;

#line default
#line hidden
#nullable disable
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Pages/BrickBreaker/Index.cshtml")]
    #nullable restore
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Pages_BrickBreaker_Index : global::Microsoft.AspNetCore.Mvc.RazorPages.Page
    #nullable disable
    {
        #pragma warning disable 1998
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("<!DOCTYPE html>\r\n<html>\r\n    <head>\r\n        <title>Brick Breaker!</title>\r\n        <style>\r\n            canvas { background: #c0c3c4; display: table-cell; }\r\n        </style>\r\n    </head>\r\n    <body>\r\n        <canvas id=\"myCanvas\" width=\"480\" height=\"320\"></canvas>\r\n        <script type=\"text/javascript\">\r\n            // variable and array set up\r\n            var canvas = document.getElementById(\"myCanvas\");\r\n            var ctx = canvas.getContext(\"2d\");\r\n            var ballRadius = 10;\r\n            var x = canvas.width / 2;\r\n            var y = canvas.height - 30;\r\n            var dx = 2;\r\n            var dy = -2;\r\n            var paddleHeight = 10;\r\n            var paddleWidth = 75;\r\n            var paddleX = (canvas.width - paddleWidth) / 2;\r\n            var rightPressed = false;\r\n            var leftPressed = false;\r\n            var brickRowCount = 5;\r\n            var brickColumnCount = 10;\r\n            var brickWidth = 41;\r\n            var brickHeight = 10;\r\n            var brickPadding = 1;\r\n            var brickOffsetTop = 30;\r\n            var brickOffsetLeft = 30;\r\n            var score = 0;\r\n            var lives = 3;\r\n            var restart = false;\r\n\r\n            var bricks = [];\r\n            for(c=0; c<brickColumnCount; c++) {\r\n                bricks[c] = [];\r\n                for(r=0; r<brickRowCount; r++) {\r\n                    bricks[c][r] = { x: 0, y: 0, status: 1 };            \r\n                }\r\n            }\r\n            document.addEventListener(\"keydown\", keyDownHandler, false);\r\n            document.addEventListener(\"keyup\", keyUpHandler, false);\r\n            document.addEventListener(\"mousemove\", mouseMoveHandler, false);\r\n            document.addEventListener(\"touchstart\", touchHandle, false);\r\n            document.addEventListener(\"touchmove\", touchHandle, false);\r\n\r\n            // event listeners\r\n            function keyDownHandler(e) {\r\n                if(e.keyCode == 39 || e.which == 39) {\r\n                    rightPressed = true;\r\n                }\r\n                else if(e.keyCode == 37 || e.which == 37) {\r\n                    leftPressed = true;\r\n                }\r\n            }\r\n\r\n            function keyUpHandler(e) {\r\n                if(e.keyCode == 39 || e.which == 39) {\r\n                    rightPressed = false;\r\n                }\r\n                else if(e.keyCode == 37 || e.which == 37) {\r\n                    leftPressed = false;\r\n                }\r\n            }\r\n\r\n            function touchHandle(e){\r\n                leftPressed = false;\r\n                rightPressed = false;\r\n                (e.changedTouches[0].screenX < window.innerWidth/2) ? leftPressed=true : rightPressed=true;\r\n                // e.screenX gives us the x position of where the touch is occuring\r\n                // use window.innerWidth to find the dimensions of the ");
#nullable restore
#line 81 "/home/eltator/Documents/GameGarage/Pages/BrickBreaker/Index.cshtml"
                                                                  Write(HttpContext.Request.Headers["User-Agent"]);

#line default
#line hidden
#nullable disable
            WriteLiteral(@""");
                // divide the x position in half, >half is touch on right <half is touch on left, then use other functions
                // use the Request.Header to find out if mobile or not. That's vital
            }

            function mouseMoveHandler(e) {
                var relativeX = e.clientX - canvas.offsetLeft;
                if(relativeX > 0 && relativeX < canvas.width) {
                    paddleX = relativeX - paddleWidth/2;
                }
            }

            function collisionDetection() {
                for(c=0; c<brickColumnCount; c++) {
                    for(r=0; r<brickRowCount; r++) {
                        var b = bricks[c][r];
                        if(b.status == 1) {
                            if(x+ballRadius > b.x && x-ballRadius < b.x+brickWidth && y+ballRadius > b.y && y-ballRadius < b.y+brickHeight) {
                                dy = -dy;
                                b.status = 0;
                                score++;
                                if(score%5 == 0) {
                                    if(dy > 0) {
                                        dy++;
                                    }
                                    else {
                                        dy--;
                                    }
                                    
                                    if(dx > 0) {
                                        dx++;
                                    }
                                    else {
                                        dx--;
                                    }
                                }
                                if(score == brickRowCount*brickColumnCount) {
                                    alert(""You Win.\n\nPress OK to play again.""); 
                                    restart=true;
                                }
                            }
                        }
                    }
                }
            }

            // drawthe ball, paddle, and bricks
            function drawBall() {
                ctx.beginPath();
                ctx.arc(x, y, ballRadius, 0, Math.PI*2);
                ctx.fillStyle = ""#DC143C"";
                ctx.fill();
                ctx.closePath();
            }

            function drawPaddle() {
                ctx.beginPath();
                ctx.rect(paddleX, canvas.height-paddleHeight, paddleWidth, paddleHeight);
                ctx.fillStyle = ""#000080"";
                ctx.fill();
                ctx.closePath();
            }

            function drawBricks() {
                for(c=0; c<brickColumnCount; c++) {
                    for(r=0; r<brickRowCount; r++) {
                        if(bricks[c][r].status == 1) {
                            var brickX = (r*(brickWidth+brickPadding))+brickOffsetLeft;
                            var brickY = (c*(brickHeight+brickPadding))+brickOffsetTop;
                            bricks[c][r].x = brickX;
                            bricks[c][r].y = brickY;
                            ctx.beginPath();
                            ctx.rect(brickX, brickY, brickWidth, brickHeight);
                            if(r==0) {
                                ctx.fillStyle = ""#a50044"";
                            }
                            else if(r==1) {
                                ctx.fillStyle = ""#b70853"";
                            }
                            else if(r==2) {
                                ctx.fillStyle = ""#c70b5f"";
                            }
                            else if(r==3) {
                                ctx.fillStyle = ""#d7036d"";
                            }
                            else {
                                ctx.fillStyle = ""#de0875"";
                            }
                            ctx.fill();
                            ctx.closePath();
                        }
                    }
                }
            }

            function drawScore() {
                ctx.font = ""16px Arial"";
                ctx.fillStyle = ""#0000FF"";
                ctx.fillText(""Score: ""+score, 8, 20);
            }

            function drawLives() {
                ctx.font = ""16px Arial"";
                ctx.fillStyle = ""#0000FF"";
                ctx.fillText(""Lives: ""+lives, canvas.width-65, 20);
            }

            function draw() {
                ctx.clearRect(0, 0, canvas.width, canvas.height);
                drawBricks();
                drawBall();
                drawPaddle();
                drawScore();
                drawLives();
                collisionDetection();

                if(y + dy< ballRadius) {
                    dy = -dy;
                }
                else if(y + dy > canvas.height-ballRadius) {
                    if(x > paddleX && x < paddleX + paddleWidth) {
                        dy = -dy;
                        if(dx > 0) {
                            dx += 0.1;
                        }
                        else {
                            dx -= 0.1;
                        }

                        if(dy > 0) {
                            dy += 0.1;
                        }
                        else {
                            dy -= 0.1;
                        }
                    }
                    else {
                        lives--;
                        if(!lives) {
                            alert(""Game Over.\n\nPress OK to play again."");
                            document.location.reload();
                        }
                        else {
                            x = canvas.width/2;
                            y = canvas.height - 30;
                            dx = 2;
                            dy = -2;
                            paddleX = (canvas.width - paddleWidth)/2;
                        }
                    }
                }

                if(x + dx > canvas.width - ballRadius || x + dx < ballRadius) {
                    dx = -dx;
                }

                if(rightPressed) {
                    paddleX += 7;
                    if(paddleX + paddleWidth > canvas.width) {
                        paddleX = canvas.width - paddleWidth;
                    }
                }
                else if(leftPressed) {
                    paddleX -= 7;
                    if(paddleX < 0) {
                        paddleX = 0;
                    }
                }

                x += dx;
                y += dy;

                //restart if score is acheieved
                if(restart){
                    result();
                }
                else{
                    requestAnimationFrame(draw);
                }
            }

            function result(){
                $.ajax({
                    type: ""GET"",
                    url: ""BrickBreaker/MyScore"",
                    data: this.score,
                    dataType: ""json"",
                    success: function (data) {
                        console.log(data);
                    },
                    error: function ()
                    {
                        alert(""Sorry there was an error"");
                    }
                });
                document.location.reload();
            }

            draw();
        </script>
    </body>
</html>
");
        }
        #pragma warning restore 1998
        #nullable restore
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; }
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<IndexModel> Html { get; private set; }
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.ViewDataDictionary<IndexModel> ViewData => (global::Microsoft.AspNetCore.Mvc.ViewFeatures.ViewDataDictionary<IndexModel>)PageContext?.ViewData;
        public IndexModel Model => ViewData.Model;
    }
}
#pragma warning restore 1591
